/*
 * HTTP endpoints, gated by the EnableAcmeController feature toggle, that read or switch the ACME
 * server used by AcmeService and order a certificate through the injected IAcmeService.
 * Environment reads and writes go to static AcmeService state, so a switch affects every later
 * call in the process.
 */
using Alvezo.Acme.Services;
using Alvezo.Shared.Modules.Attributes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace Alvezo.Acme.Controllers.V1
{
    [Route("/api/{version:apiVersion}/[controller]")]
    [ApiController]
    [SwaggerTag("AcmeController basic access")]
    [FeatureToggle("EnableAcmeController")]
    public class AcmeController : Controller
    {
        private readonly IAcmeService _acme;

        public AcmeController(IAcmeService acme)
        {
            _acme = acme ?? throw new ArgumentNullException(nameof(acme));
        }


        [HttpGet("environment")]
        [SwaggerResponse(200, "Returns ???", typeof(string))]
        [SwaggerOperation(
            Summary = "sets the environment stage/live",
            OperationId = "environment")]
        public Task<string> GetEnvironment()
        {
            // Returns the URI of the current ACME directory, which is the LetsEncrypt:directory
            // override when one was configured.
            return Task.FromResult(AcmeService.Environment.ToString());
        }

        [HttpPost("environment")]
        [Authorize]
        [SwaggerOperation(
            Summary = "sets the environment stage/live",
            OperationId = "environment")]
        public void SetEnvironment([FromQuery] bool live = false)
        {
            // When a directory override exists it wins and live is ignored; otherwise false
            // selects staging and true the production server.
            AcmeService.SetEnvironment(live);
        }

        [HttpGet("{email}")]
        [SwaggerResponse(200, "Returns ???", typeof(string))]
        [SwaggerOperation(
            Summary = "Ordes a certificate for given url(s)",
            OperationId = "order")]
        public async Task<string> Order([FromRoute] string email = "name.surname@company.com", [FromQuery] string url = "name.dns.net")
        {
            // Item1 is the certificate PEM, empty when the HTTP-01 challenge did not end valid.
            var result = await _acme.Order(email, url);
            return result.Item1; ;
        }
    }
}
