using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Models;
using SynoTra.Business.Services;
using SynoTra.Common;
using SynoTra.Common.Helper;
using SynoTra.Infrastructure.Authentication;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;

namespace SynoTra.Business.Security;

/// <summary>
/// Issues HS256 tokens signed with Session.Key. A refresh token is a random string that starts with
/// its expiry (Unix seconds) and maps to its user in the refresh token store; it is used once.
/// </summary>
public class AuthenticationService : IAuthenticationService
{
    private readonly IAuthenticationValidationService _validationService;
    private readonly IOptions<ConnectionOptions> _connectionOptions;
    private readonly ApplicationOptions _applicationOptions;
    private readonly IRefreshTokenStore _refreshTokenStore;
    private readonly JwtSecurityTokenHandler _tokenHandler = new();

    public AuthenticationService(IAuthenticationValidationService validationService, IOptions<ConnectionOptions> connectionOptions,
        IOptions<ApplicationOptions> applicationOptions, IRefreshTokenStore refreshTokenStore)
    {
        _validationService = validationService ?? throw new ArgumentNullException(nameof(validationService));
        _connectionOptions = connectionOptions ?? throw new ArgumentNullException(nameof(connectionOptions));
        _applicationOptions = applicationOptions?.Value ?? throw new ArgumentNullException(nameof(applicationOptions));
        _refreshTokenStore = refreshTokenStore ?? throw new ArgumentNullException(nameof(refreshTokenStore));
    }

    public AuthenticationResult Authenticate(AuthenticateRequest request)
    {
        if (string.IsNullOrEmpty(request?.Username) || Session.Key == null)
            return null;
        if (_validationService.ShouldVerifyUser(_connectionOptions) && !_validationService.VerifyUser(request, _connectionOptions))
            return null;
        return CreateResult(request.Username);
    }

    public AuthenticationResult AuthenticateRefreshToken(string refreshToken)
    {
        if (string.IsNullOrEmpty(refreshToken) || Session.Key == null)
            return null;
        string username;
        lock (_refreshTokenStore.Tokens)
        {
            if (!_refreshTokenStore.Tokens.Remove(refreshToken, out username) || IsExpired(refreshToken))
                return null;
        }
        return CreateResult(username);
    }

    public bool IsAuthenticationTokenValid(string token, out string username)
    {
        username = null;
        var principal = Validate(token, out _);
        username = principal?.Identity?.Name;
        return principal != null;
    }

    /// <summary>
    /// A token for stream and SignalR connections of the same user, valid until the user's token expires.
    /// </summary>
    public string GetStreamingToken(string userToken)
    {
        var principal = Validate(userToken, out var validatedToken);
        if (principal == null)
            throw new UnauthorizedAccessException("invalid token");
        return CreateToken(principal.Identity.Name, validatedToken.ValidTo);
    }

    private ClaimsPrincipal Validate(string token, out SecurityToken validatedToken)
    {
        validatedToken = null;
        if (string.IsNullOrEmpty(token) || Session.Key == null)
            return null;
        if (token.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            token = token.Substring("Bearer ".Length);
        try
        {
            return _tokenHandler.ValidateToken(token, new TokenValidationParameters
            {
                ValidateIssuerSigningKey = true,
                IssuerSigningKey = new SymmetricSecurityKey(Session.Key),
                ValidateIssuer = false,
                ValidateAudience = false
            }, out validatedToken);
        }
        catch (Exception ex) when (ex is SecurityTokenException or ArgumentException)
        {
            return null;
        }
    }

    private AuthenticationResult CreateResult(string username)
    {
        var leaseMinutes = _applicationOptions.UserAuthTokenSettings != null && _applicationOptions.UserAuthTokenSettings.TryGetValue(username, out var minutes)
            ? minutes : _applicationOptions.AuthTokenLeaseTime;
        var refreshExpiry = DateTimeOffset.UtcNow.AddMinutes(_applicationOptions.RefreshTokenLeaseTime);
        var refreshToken = $"{refreshExpiry.ToUnixTimeSeconds()}.{Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(32))}";
        lock (_refreshTokenStore.Tokens)
        {
            foreach (var expired in _refreshTokenStore.Tokens.Keys.Where(IsExpired).ToList())
                _refreshTokenStore.Tokens.Remove(expired);
            _refreshTokenStore.Tokens[refreshToken] = username;
        }
        return new AuthenticationResult
        {
            AccessToken = CreateToken(username, DateTime.UtcNow.AddMinutes(leaseMinutes)),
            RefreshToken = refreshToken
        };
    }

    private string CreateToken(string username, DateTime expires)
    {
        return _tokenHandler.CreateEncodedJwt(new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity([new Claim(ClaimTypes.Name, username)]),
            Expires = expires,
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Session.Key), SecurityAlgorithms.HmacSha256)
        });
    }

    private static bool IsExpired(string refreshToken)
    {
        var dot = refreshToken.IndexOf('.');
        return dot <= 0 || !long.TryParse(refreshToken[..dot], out var expiry) || expiry < DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }
}
