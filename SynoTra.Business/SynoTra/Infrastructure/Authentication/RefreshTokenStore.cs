/*
 * Keeps refresh tokens in an in-memory string-to-string dictionary that Tokens exposes directly to
 * callers for reading and changing.
 */
using SynoTra.Business.Options;

namespace SynoTra.Infrastructure.Authentication;

public class RefreshTokenStore : IRefreshTokenStore
{
    private Dictionary<string, string> _refreshTokens = new Dictionary<string, string>();

    public Dictionary<string, string> Tokens => _refreshTokens;

    public RefreshTokenStore()
    {
    }
}
