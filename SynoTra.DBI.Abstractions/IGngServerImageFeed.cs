/*
 * Sends one image buffer to a media channel as a direct image feed picture, with a type and flag
 * bits, and returns a result value.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Microsoft.Win32.SafeHandles;
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngServerImageFeed
    {
        SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, long mediaChannel, SendDirectImageFeedPictureType Type, int Flags);
    }
}
