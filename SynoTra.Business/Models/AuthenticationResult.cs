/*
 * Holds an access and refresh token pair; TokenType defaults to "Bearer".
 */
namespace SynoTra.Business.Models
{
    public class AuthenticationResult
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public string TokenType { get; set; } = "Bearer";
    }
}
