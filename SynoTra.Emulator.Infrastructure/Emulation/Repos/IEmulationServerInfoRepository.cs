/*
 * Declares server info reads and optional overrides of its database and server GUIDs.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationServerInfoRepository
{
    GngServerInfo GetInfo();

    void SetParams(Guid? databaseGUID = null, Guid? serverGUID = null);
}
