using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authorization.Policy;
using System.Security.Claims;

namespace SynoTra.Infrastructure.Authentication
{
    /// <summary>
    /// Every request is treated as authenticated and authorized, so [Authorize] on the hubs does
    /// not restrict access.
    /// </summary>
    public class DisableAuthenticationPolicyEvaluator : IPolicyEvaluator
    {
        /// <summary>
        /// Override default handler to skip authentication
        /// </summary>
        /// <param name="policy"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public Task<AuthenticateResult> AuthenticateAsync(AuthorizationPolicy policy, HttpContext context)
        {
            // The principal has no claims or identity; only the "Bearer" scheme name is attached.
            var ticket = new AuthenticationTicket(new ClaimsPrincipal(), new AuthenticationProperties(), "Bearer");
            return Task.FromResult(AuthenticateResult.Success(ticket));
        }

        /// <summary>
        /// Override default handler indicating authorization is successful
        /// </summary>
        /// <param name="authenticationResult"></param>
        /// <param name="context"></param>
        /// <param name="resource"></param>
        /// <returns></returns>
        public Task<PolicyAuthorizationResult> AuthorizeAsync(AuthorizationPolicy policy, AuthenticateResult authenticationResult, HttpContext context, object? resource)
        {
            return Task.FromResult(PolicyAuthorizationResult.Success());
        }
    }
}
