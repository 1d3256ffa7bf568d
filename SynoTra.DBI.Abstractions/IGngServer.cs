using System;

namespace SynoTra.DBI.Abstractions
{
    /// <summary>
    /// The whole server: all slice interfaces together. Consumers that need only a part depend on
    /// the slice.
    /// </summary>
    public interface IGngServer : IGngServerConnect, IGngServerConnectionState, IGngServerDataFactory, IGngServerImageFeed, IGngServerInfo, IGngServerInitialize, IGngServerLicensing, IDisposable
    {
    }
}
