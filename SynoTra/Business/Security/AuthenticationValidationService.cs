using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Models;
using SynoTra.Business.Services;
using SynoTra.DBI.Abstractions;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Security;

/// <summary>
/// Checks credentials by logging in to the configured server with them on a connection of its own.
/// A "standalone" address has no server to ask, so nothing is checked there.
/// </summary>
public class AuthenticationValidationService : IAuthenticationValidationService
{
    private readonly IExternalConnector _connector;

    public AuthenticationValidationService(IExternalConnector connector)
    {
        _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }

    public bool VerifyUser(AuthenticateRequest authRequest, IOptions<ConnectionOptions> options)
    {
        using var server = new CGngServer();
        using var connectParams = new GngServerConnectParams(options.Value.Address, authRequest.Username, DBIHelperFunctions.EncodePassword(authRequest.Password));
        if (_connector.Connect(server, connectParams) != GngServerConnectResult.ConnectOk)
            return false;
        server.Disconnect(1000);
        return true;
    }

    public bool ShouldVerifyUser(IOptions<ConnectionOptions> options)
    {
        return !string.Equals(options.Value.Address, "standalone", StringComparison.OrdinalIgnoreCase);
    }
}
