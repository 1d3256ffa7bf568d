/*
 * Declares one asynchronous streaming operation that takes a cancellation token.
 */
namespace SynoTra.Business.Stream.Services
{
  public interface IRTSPStreamingService
  {
    Task StreamAsync(CancellationToken cancellationToken);
  }
}
