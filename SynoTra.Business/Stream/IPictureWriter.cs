using SynoTra.Business.Stream.Models;

namespace SynoTra.Business.Stream
{
  public interface IPictureWriter
  {
    Task WritePictureAsync(Frame frame);
    /// <summary>
    /// Receives state changes such as Bod, NoData or DbClosed, separately from frame data.
    /// </summary>
    Task OnStreamState(StreamState state);

  }
}
