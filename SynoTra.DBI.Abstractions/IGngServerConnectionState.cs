/*
 * Exposes only a read-only flag that tells whether the server is connected.
 */
namespace SynoTra.DBI.Abstractions
{
    public interface IGngServerConnectionState
    {
        bool IsConnected { get; }
    }
}
