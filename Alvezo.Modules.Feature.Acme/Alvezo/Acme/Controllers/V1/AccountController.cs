/*
 * HTTP endpoints, all requiring authorization, that read, register and deactivate ACME accounts by
 * email. Each action calls static AcmeService members directly rather than an injected service, so
 * results depend on whichever ACME server that class currently points to.
 */
using Alvezo.Acme.Extensions;
using Alvezo.Acme.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace Alvezo.Acme.Controllers.V1
{
    [Route("/api/{version:apiVersion}/[controller]")]
    [ApiController]
    [Authorize]
    [ApiVersion("1.0")]
    [SwaggerTag("AcmeController accounts")]
    public class AccountController : Controller
    {
        public AccountController()
        {
        }

        [HttpGet("{email}")]
        [SwaggerResponse(200, "Returns pem key(if account exists)", typeof(string))]
        [SwaggerOperation(
            Summary = "Creates a letsencrytp account for given mail @",
            OperationId = "CreateAccount")]
        public Task<string> GetAccount([FromRoute] string email = "anybody.surname@company.com", CancellationToken _ = default)
        {
            // The PEM is looked up under a key built from the current server host and the email,
            // so an account made on one server is not found on another; a missing entry becomes an
            // empty string.
            var pemKey = AcmeService.GetStoredAccountPemKey(email) ?? string.Empty;
            return Task.FromResult(pemKey);
        }


        [HttpPost("{email}")]
        [SwaggerResponse(200, "Returns pem key", typeof(string))]
        [SwaggerOperation(
            Summary = "Creates a letsencrytp account for given mail @",
            OperationId = "CreateAccount")]
        public async Task<string> CreateAccount([FromRoute] string email = "name.surname@company.com", [FromQuery] bool termsOfServiceAgreed = true, CancellationToken _ = default)
        {
            // Registers a new account on every call and returns its key PEM; the AcmeContext
            // element is discarded.
            var (pemKey, _) = await AcmeService.CreateAccount(email, termsOfServiceAgreed);
            return pemKey;
        }

        [HttpDelete("{email}")]
        [SwaggerResponse(200, "Returns pem key", typeof(string))]
        [SwaggerOperation(
            Summary = "Deletes a letsencrytp account for given mail @",
            OperationId = "CreateAccount")]
        public async Task<bool> DeleteAccount([FromRoute] string email = "name.surname@company.com", CancellationToken _ = default)
        {
            // Returns false when no key is stored. Returns true once deactivation was requested;
            // the stored key is removed only if the server reports the account deactivated.
            return await AcmeService.DeleteAccount(email);
        }
    }
}
