/*
 * Exposes a mutable string-keyed token dictionary that callers read and write directly.
 */
using System.Collections.Generic;

namespace SynoTra.Infrastructure.Authentication;

public interface IRefreshTokenStore
{
    public Dictionary<string, string> Tokens { get; }
}
