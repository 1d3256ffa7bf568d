/*
 * Provides the login endpoints under api/{version}/Login. Anyone can log in with credentials or
 * with a refresh token; both calls return the authentication service's result, or 400 when that
 * result is null. The other endpoints read the raw Authorization header. They issue a streaming
 * token, return the root CA certificate to admins, or report the caller's rights bitmask as an
 * integer string. Authentication decisions are left to IAuthenticationService and rights lookups
 * to IUserRightsService. A missing or rejected token raises UnauthorizedAccessException instead of
 * returning an error result.
 */
using Alvezo.Modules.Attributes;
using Alvezo.Modules.Enumerations;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Models;
using SynoTra.Business.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System.Security.Cryptography.X509Certificates;

namespace WebApi.Controllers
{
    /// <summary>
    /// The class-level Authorize applies to every action; only Login and RefreshLogin opt out
    /// through AllowAnonymous, and the controller route token resolves to "Login".
    /// </summary>
    [ApiController]
    [Authorize]
    [RouteAttribute("api/{version:apiVersion}/[controller]")]

    public class LoginController : ControllerBase
    {
        private IAuthenticationService _authenticationService;
        private readonly IUserRightsService _userRightsService;

        /// <summary>
        /// Both services are required; a null argument throws ArgumentNullException when the
        /// controller is constructed.
        /// </summary>
        public LoginController(IAuthenticationService userService, IUserRightsService userRightsService)
        {
            _authenticationService = userService ?? throw new ArgumentNullException(nameof(userService));
            _userRightsService = userRightsService ?? throw new ArgumentNullException(nameof(userRightsService));
        }

        /// <summary>
        /// Authenticates a user by username and password.
        /// If authentication was successful a token is provided
        /// This token must be added in the header of all requests to APIs that requires user context.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpPost]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [SwaggerOperation(Summary = "Login", OperationId = "Login")]
        [SwaggerResponse(200, "Successfully authenticated", typeof(AuthenticationResult))]
        [SwaggerResponse(400, "Username or password incorrect")]
        public IActionResult Login(AuthenticateRequest model)
        {
            // A null result is the only failure signal checked; any non-null result is returned as
            // 200 unchanged.
            var response = _authenticationService.Authenticate(model);

            if (response == null)
                return BadRequest(new { message = "Username or password is incorrect" });

            return Ok(response);
        }

        [AllowAnonymous]
        [HttpPost("RefreshLogin")]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [SwaggerOperation(Summary = "Authenticates with a RefreshToken", OperationId = "LoginRefreshToken")]
        [SwaggerResponse(200, "Successfully refreshed Token", typeof(AuthenticationResult))]
        [SwaggerResponse(400)]
        public IActionResult RefreshLogin(string refreshToken)
        {
            // Because of ApiController, the simple string parameter is bound from the query
            // string; a null result from the service means the token was not accepted.
            var response = _authenticationService.AuthenticateRefreshToken(refreshToken);

            if (response == null)
                return BadRequest(new { message = "RefreshToken is unknown" });

            return Ok(response);
        }

        /// <summary>
        /// Retrieve a token to open a stream/signalR connection
        /// Streaming token is only valid until token expires
        /// Multiple stream connections can be opened on one connection
        /// </summary>
        /// <returns></returns>
        [HttpGet("StreamingToken")]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [SwaggerOperation(Summary = "Retrieve a token to open a stream/signalR connection", OperationId = "StreamingToken")]
        [SwaggerResponse(200, "Streaming token generated", typeof(string))]
        [SwaggerResponse(400)]
        public Task<string> StreamingToken()
        {
            // FirstOrDefault yields the first value if the header is repeated, and null if it is
            // absent.
            string authorizationToken = HttpContext.Request.Headers["Authorization"].FirstOrDefault();

            if (string.IsNullOrEmpty(authorizationToken))
            {
                throw new UnauthorizedAccessException("unauthorized");
            }

            // Removes the scheme prefix so the service receives the bare token, for example
            // "Bearer abc" becomes "abc"; Replace removes every occurrence of the text, not only a
            // leading one.
            authorizationToken = authorizationToken.Replace("Bearer ", "");

            var streamingToken = _authenticationService.GetStreamingToken(authorizationToken);

            // The service call is synchronous, so its result is wrapped in an already completed
            // task.
            return Task.FromResult(streamingToken);
        }

        /// <summary>
        /// Provide the Certification Authority certificate
        /// </summary>
        /// <param name="fileDownload">true: get returned as file download; false: get as txt</param>
        /// <returns></returns>
        [HttpGet("Certificate/SynoTraCA.crt")]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [SwaggerOperation(Summary = "Retrieve Root Certification Authority Certificate", OperationId = "root_ca_certifiacte")]
        [SwaggerResponse(200, "", typeof(string))]
        [SwaggerResponse(400)]
        public IActionResult Root_CA_Certificate([FromQuery] bool fileDownload = true)
        {
            string authorizationToken = HttpContext.Request.Headers["Authorization"].FirstOrDefault();
            if (string.IsNullOrEmpty(authorizationToken))
            {
                throw new UnauthorizedAccessException("");
            }

            string username;
            // The full header value is passed unchanged; the service decides validity and supplies
            // the user name used for the rights lookup.
            if (!_authenticationService.IsAuthenticationTokenValid(authorizationToken, out username))
            {
                throw new UnauthorizedAccessException("");
            }

            GngUserRights userRights= _userRightsService.UserRights(username);
            // The rights are treated as a bitmask: only the admin bit is tested, so any value
            // without that bit, including 0, is rejected.
            if (((int)userRights & (int)GngUserRights.REMOTE_CONNECTION_USER_RIGHT_ADMIN) == 0)
            {
                throw new UnauthorizedAccessException("admin rights required, to request root certification authority certificate");
            }

            // The relative path is resolved against the process's current directory; Export with
            // X509ContentType.Cert yields the DER-encoded certificate bytes.
            var certificate = new X509Certificate2("cert/SynoTraCA.crt");
            var certDerEncoded = certificate.Export(X509ContentType.Cert);
            // True returns the DER bytes as a downloadable file; false returns PEM text, which is
            // base64 with a line break every 76 characters, wrapped in BEGIN and END lines.
            if (fileDownload)
                return File(certDerEncoded, "application/x-x509-ca-cert", "SynoTraCA.crt");
            else
                return Content("-----BEGIN CERTIFICATE-----\n"+Convert.ToBase64String(certDerEncoded, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----", "text/plain");
        }

        /// <summary>
        /// Retrieve current user rights 
        /// </summary>
        /// <returns></returns>
        [HttpGet("UserRights")]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [SwaggerOperation(Summary = "Retrieve current user rights ", OperationId = "UserRights")]
        [SwaggerResponse(200, "", typeof(string))]
        [SwaggerResponse(400)]
        public string UserRights()
        {
            string authorizationToken = HttpContext.Request.Headers["Authorization"].FirstOrDefault();
            if (string.IsNullOrEmpty(authorizationToken))
            {
                throw new UnauthorizedAccessException("");
            }

            string username;
            // Same header and token checks as the certificate endpoint, but any valid user may
            // read their own rights.
            if (!_authenticationService.IsAuthenticationTokenValid(authorizationToken, out username))
            {
                throw new UnauthorizedAccessException("");
            }

            GngUserRights userRights = _userRightsService.UserRights(username);

            // The bitmask is returned as a decimal string, so clients test the bits themselves;
            // for example a rights value of 5 becomes "5".
            return ((int)userRights).ToString();
        }

    }
}
