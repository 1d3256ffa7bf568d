/*
 * Produces server info for the emulator, with database and server GUIDs that can be fixed in
 * advance or left to be random.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Runtime.Serialization;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationServerInfoRepository : IEmulationServerInfoRepository
{
    public Guid? DatabaseGUID { get; set; }
    public Guid? ServerGUID { get; set; }

    public void SetParams(Guid? databaseGUID = null, Guid? serverGUID = null)
    {
        DatabaseGUID = databaseGUID;
        ServerGUID = serverGUID;
    }

    public GngServerInfo GetInfo()
    {
        // Creates the object without running any constructor, so fields other than the two GUIDs
        // keep their default values.
        var serverInfo = (GngServerInfo)FormatterServices.GetUninitializedObject(typeof(GngServerInfo));

        // When no GUID was set, each call produces a new one, so repeated calls return different
        // values.
        serverInfo.DatabaseGUID = DatabaseGUID ?? Guid.NewGuid();
        serverInfo.ServerGUID = ServerGUID ?? Guid.NewGuid();

        return serverInfo;
    }
}
