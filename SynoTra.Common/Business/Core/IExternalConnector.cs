/*
 * Declares one operation that connects to a server with the given parameters and returns the
 * connection result.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.DBI.Abstractions;

namespace SynoTra.Business.Core;

public interface IExternalConnector
{
    GngServerConnectResult Connect(IGngServer server, GngServerConnectParams connectParams);
}
