/*
 * Runs a license check before passing each request on. Paths of PLC media or stream endpoints get
 * the PLC license check and all other paths get the general one. The next middleware runs only
 * after that check returns.
 */
using SynoTra.Business.Core;
using SynoTra.Business.Core.Services;
using System.Text.RegularExpressions;
using IContext = Alvezo.Modules.Exceptions.IContext;

namespace SynoTra.Middlewares
{
    public class LicenseCheckMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly ILicensingService _licensingService;
        /// <summary>
        /// The pattern is not anchored and is matched ignoring case, so it can match anywhere in
        /// the path. For example, /api/20/media/plc and /api/2.1/stream/plc/x match, but
        /// /api/media/plc does not.
        /// </summary>
        private const string _plcEndpointPattern = @"/api/\d+\.?\d*/(media|stream)/plc"; // e.g api/20/media/plc - can be updated with future version

        private bool IsPLCLicensedEndpoint(PathString path)
        {
            if (Regex.IsMatch(path, _plcEndpointPattern, RegexOptions.IgnoreCase))
                return true;
            return false;
        }
        public LicenseCheckMiddleware(RequestDelegate next, ILicensingService  licensingService)
        {
            _next = next;
            _licensingService = licensingService;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            if (IsPLCLicensedEndpoint(context.Request.Path))
            {
                _licensingService.CheckIsWebAPIPLCLicensed();
            }
            else
            { 
                _licensingService.CheckIsWebAPILicensed();
            }
            await _next(context);
        }
    }

    public static class LicenseCheckMiddlewareExtensions
    {
        public static IApplicationBuilder UseLicenseCheckMiddleware(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<LicenseCheckMiddleware>();
        }
    }
}
