using System.Text;
using Microsoft.Extensions.Options;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Models;
using SynoTra.Business.Security;
using SynoTra.Business.Services;
using SynoTra.Common;
using SynoTra.Common.Helper;
using SynoTra.Infrastructure.Authentication;

namespace SynoTra.Tests;

public class AuthenticationServiceTests
{
    private sealed class AcceptAll : IAuthenticationValidationService
    {
        public bool VerifyUser(AuthenticateRequest authRequest, IOptions<ConnectionOptions> options) => true;

        public bool ShouldVerifyUser(IOptions<ConnectionOptions> options) => true;
    }

    private static AuthenticationService Create(int refreshTokenLeaseTime = 60) => new(new AcceptAll(), Options.Create(new ConnectionOptions()),
        Options.Create(new ApplicationOptions { RefreshTokenLeaseTime = refreshTokenLeaseTime }), new RefreshTokenStore());

    [Fact]
    public void Tokens_AreCheckedWithTheSessionKey_WithOrWithoutBearerPrefix()
    {
        Session.Key = Encoding.ASCII.GetBytes("a-secret-of-at-least-32-characters!");
        var service = Create();
        var token = service.Authenticate(new AuthenticateRequest { Username = "operator", Password = "x" }).AccessToken;

        Assert.True(service.IsAuthenticationTokenValid(token, out var user));
        Assert.Equal("operator", user);
        Assert.True(service.IsAuthenticationTokenValid("bearer " + token, out _));

        Session.Key = Encoding.ASCII.GetBytes("another-secret-of-32-characters!!!");
        Assert.False(service.IsAuthenticationTokenValid(token, out _));
        Session.Key = null;
        Assert.False(service.IsAuthenticationTokenValid(token, out _));
        Assert.Null(service.Authenticate(new AuthenticateRequest { Username = "operator", Password = "x" }));
    }

    [Fact]
    public void ExpiredRefreshToken_IsRefused()
    {
        Session.Key = Encoding.ASCII.GetBytes("a-secret-of-at-least-32-characters!");
        var service = Create(refreshTokenLeaseTime: -1);
        var refreshToken = service.Authenticate(new AuthenticateRequest { Username = "operator", Password = "x" }).RefreshToken;

        Assert.Null(service.AuthenticateRefreshToken(refreshToken));
    }
}
