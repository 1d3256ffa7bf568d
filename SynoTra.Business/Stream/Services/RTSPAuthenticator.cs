using SynoTra.Business.Core.Options;
using SynoTra.Business.Models;
using SynoTra.Business.Services;
using SynoTra.Business.Stream.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Stream.Services
{
  /// <summary>
  /// Checks RTSP credentials as a login does: through the registered
  /// IAuthenticationValidationService (a login to the server at the given address, or the
  /// emulator's accounts).
  /// </summary>
  public class RTSPAuthenticator : IAuthenticate
  {
    private readonly IOptions<ConnectionOptions> _options;
    private readonly IServiceScopeFactory _scopes;

    public RTSPAuthenticator(string address, IServiceScopeFactory scopes)
    {
      _options = Microsoft.Extensions.Options.Options.Create(new ConnectionOptions { Address = address });
      _scopes = scopes ?? throw new ArgumentNullException(nameof(scopes));
    }

    public bool VerifyUser(string username, string password)
    {
      using var scope = _scopes.CreateScope();
      var validation = scope.ServiceProvider.GetRequiredService<IAuthenticationValidationService>();
      return !validation.ShouldVerifyUser(_options) || validation.VerifyUser(new AuthenticateRequest { Username = username, Password = password }, _options);
    }
  }
}
