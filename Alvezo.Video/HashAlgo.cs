/*
 * Lists the checksum and hash algorithms that can be selected by name.
 */
namespace Alvezo.Video;


public enum HashAlgo
{
    Crc32,
    Crc64,
    MD5,
    SHA256,
    SHA512,
    XxHash32,
    XxHash64,
    XxHash128,
    XxHash3
}
