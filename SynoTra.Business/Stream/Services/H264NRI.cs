/*
 * Values match H.264 NAL unit type codes; Invalid is zero, the default value.
 */
namespace SynoTra.Business.Stream.Services
{
  public enum H264NRI
  {
    Invalid = 0,
    P = 1,
    IDR = 5,
    SEI = 6,
    SPS = 7,
    PPS = 8,
    AUD = 9
  }

}
