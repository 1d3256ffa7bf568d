/*
 * Serves HTTP GET endpoints for media statistics under a versioned route. Ring buffer and server
 * statistics pass straight through to the statistics service. Stream statistics are more guarded:
 * the Authorization header is read first, the auth service extracts a user name from it, and only
 * if that user is an admin does the streaming statistics service get called.
 */
using SynoTra.Business.Core;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Exceptions;
using SynoTra.Business.Services;
using SynoTra.Business.Stream;
using SynoTra.Business.Stream.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SynoTra.Controllers
{
    /// <summary>
    /// Requests must satisfy the configured authorization before any action runs, and the route
    /// includes an API version segment.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/{version:apiVersion}/Media/[controller]")]
    public class StatisticsController : ControllerBase
    {
        private readonly IAuthenticationService _authenticationService;
        private readonly IUserRightsService _userRightsService;
        private readonly IStatisticsService _statisticsService;
        private readonly IStreamingStatisticsServices _streamingServices;

        public StatisticsController(IAuthenticationService authenticationService,
                                    IUserRightsService userRightsService,
                                    IStatisticsService statisticsService,
                                    IStreamingStatisticsServices streamingServices)
        {
            _authenticationService = authenticationService;
            // Null for these three services throws here, so a missing dependency fails at
            // construction rather than on first request.
            _userRightsService = userRightsService ?? throw new ArgumentNullException(nameof(userRightsService));
            _statisticsService = statisticsService ?? throw new ArgumentNullException(nameof(statisticsService));
            _streamingServices = streamingServices ?? throw new ArgumentNullException(nameof(streamingServices)); ;
        }

        [HttpGet("RingBuffer")]
        [SwaggerOperation(Summary = "Get ring buffer statistics", OperationId = "GetRingBufferStatistics")]
        public IEnumerable<RingBufferStatistics> GetRingBufferStatistics()
        {
            // No per-user check beyond the class-level authorization; the service result is
            // returned as is.
            return _statisticsService.GetRingBufferStatistics();
        }

        [HttpGet("Server")]
        [SwaggerOperation(Summary = "Get server statistics", OperationId = "GetServerStatistics")]
        public ServerStatistics GetServerStatistics()
        {
            return _statisticsService.GetServerStatistics();
        }

        [HttpGet("Streams")]
        [SwaggerOperation(Summary = "Return statistic for all streams", OperationId = "StreamStatistics")]
        public Task<StreamingStatistics> Statistics()
        {
            // Get token
            string sToken = HttpContext.Request.Headers["Authorization"].FirstOrDefault();

            // check for empty token value
            if (string.IsNullOrEmpty(sToken))
            {
                // A missing or empty header stops the request before any service is called.
                throw new UnauthorizedAccessException("unauthorized");
            }

            // Only the user name from the out parameter is used; it drives the admin check below.
            _authenticationService.IsAuthenticationTokenValid(sToken, out var sUserName);

            // check permission
            if (!_userRightsService.IsAdmin(sUserName))
            {
                // Non-admins are rejected here, so the streaming statistics are never gathered for
                // them.
                throw new PermissionDeniedException("admin rights required");
            }

            var oStatistics = _streamingServices.GetStatistics();

            // The statistics are fetched synchronously and wrapped in an already-completed task.
            return Task.FromResult(oStatistics);
        }
    }
}
