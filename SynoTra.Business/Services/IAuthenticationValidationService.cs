using SynoTra.Business.Core.Options;
using SynoTra.Business.Models;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Services;

/// <summary>
/// Lets a deployment decide whether credentials are checked and how, based on connection options.
/// </summary>
public interface IAuthenticationValidationService
{
    /// <summary>
    /// Outsources user verification.
    /// </summary>
    public bool VerifyUser(AuthenticateRequest authRequest, IOptions<ConnectionOptions> options);

    /// <summary>
    /// Checks if user verification is required.
    /// </summary>
    public bool ShouldVerifyUser(IOptions<ConnectionOptions> options);
}
