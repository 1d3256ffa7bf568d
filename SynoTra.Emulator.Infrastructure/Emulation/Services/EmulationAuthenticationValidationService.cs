/*
 * Checks logins against the emulation connection repository. Verification is always requested, and
 * each request's username and password are tried as credentials for host "localhost".
 */
using SynoTra.Business.Core.Options;
using SynoTra.Business.Models;
using SynoTra.Business.Services;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using Microsoft.Extensions.Options;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationAuthenticationValidationService : IAuthenticationValidationService
{
    #region -- Fields --

    private readonly IEmulationConnectionRepository _emulationConnectionRepository;

    #endregion

    #region -- Ctors --

    public EmulationAuthenticationValidationService(IEmulationConnectionRepository emulationConnectionRepository)
    {
        _emulationConnectionRepository = emulationConnectionRepository;
    }

    #endregion

    #region -- Public methods --

    public bool ShouldVerifyUser(IOptions<ConnectionOptions> options)
    {
        // Returns true on every call, so every login goes through VerifyUser.
        return true;
    }

    public bool VerifyUser(AuthenticateRequest authRequest, IOptions<ConnectionOptions> options)
    {
        // The host is fixed to "localhost" whatever the request holds. The result is whatever
        // CanConnect decides for these credentials.
        var credentials = new EmulationCredentials()
        {
            Host = "localhost",
            Name = authRequest.Username,
            Password = authRequest.Password
        };
        return _emulationConnectionRepository.CanConnect(credentials);
    }

    #endregion
}
