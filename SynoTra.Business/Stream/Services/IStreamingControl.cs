/*
 * Declares calls to start and stop streaming, plus a read-only IsStreaming flag.
 */
namespace SynoTra.Business.Stream.Services
{
  public interface IStreamingControl
  {

    void StartStreaming();
    void StopStreaming();

    bool IsStreaming { get; }
  }
}
