/*
 * Applies the connect parameters to the server first, then connects it and returns the server's
 * connect result unchanged.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.DBI.Abstractions;

namespace SynoTra.Infrastructure;

public class ExternalConnectorService : IExternalConnector
{
    public GngServerConnectResult Connect(IGngServer server, GngServerConnectParams connectParams)
    {
        server.SetConnectParams(connectParams);
        return server.Connect();
    }
}
