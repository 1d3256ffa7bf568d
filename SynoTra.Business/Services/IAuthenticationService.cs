using SynoTra.Business.Models;

namespace SynoTra.Business.Services;

/// <summary>
/// Issues, refreshes and checks tokens. The username is available only through the out parameter of
/// the validity check.
/// </summary>
public interface IAuthenticationService
{
    /// <summary>
    /// Authorizes the specified request.
    /// </summary>
    AuthenticationResult Authenticate(AuthenticateRequest request);

    /// <summary>
    /// Authorizes the specified request.
    /// </summary>
    AuthenticationResult AuthenticateRefreshToken(string refreshToken);

    bool IsAuthenticationTokenValid(string token, out string username);

    string GetStreamingToken(string userToken);
}
