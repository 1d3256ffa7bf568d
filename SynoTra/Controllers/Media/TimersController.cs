/*
 * Exposes HTTP endpoints under the Media/PLC timers route to start, stop, list and fetch timers,
 * passing each request to the injected timers service. Start, stop and single-get take a route
 * segment that is tried as an integer id first and otherwise passed on as a name, so a name made
 * only of digits is treated as an id. Listing reads paging settings from the query, optionally
 * filters by running state, and maps the page model with AutoMapper before paginating. No state is
 * kept beyond the two injected dependencies.
 */
using AutoMapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Models;
using SynoTra.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace SynoTra.Controllers.Media;

[ApiController]
[ApiExplorerSettings(GroupName = "PLC")]
[Authorize]
[Route("api/{version:apiVersion}/Media/PLC/[controller]")]
public class TimersController : ControllerBase
{
    private readonly ITimersService _timersService;
    private readonly IMapper _mapper;
    public TimersController(ITimersService timersService, IMapper mapper)
    {
         // Null dependencies fail when the controller is built rather than on the first request.
         _timersService = timersService ?? throw new ArgumentNullException(nameof(timersService));
         _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Stops a timer.
    /// </summary>
    [HttpDelete("{timerIdentifier}")]
    [SwaggerOperation(Summary = "Stop timer", OperationId = "StopTimer")]
    [SwaggerResponse(200, "Timer stopped")]
    [SwaggerResponse(404, "Timer not found")]
    public void StopTimer([FromRoute][SwaggerParameter("Timer ID or name")] string timerIdentifier)
    {
        // "42" goes to the integer overload, while "main" or "4a" falls through to the name
        // overload; default integer parsing also accepts surrounding whitespace and a sign, so "
        // -3" counts as an id.
        if (int.TryParse(timerIdentifier, out var timerId))
        {
            _timersService.StopTimer(timerId);
            // Returning here keeps the name overload from also running.
            return;
        }
        
        _timersService.StopTimer(timerIdentifier);
    }

    /// <summary>
    /// Starts a timer.
    /// </summary>
    [HttpPost("{timerIdentifier}")]
    [SwaggerOperation(Summary = "Start timer", OperationId = "StartTimer") ]
    [SwaggerResponse(200, "Timer started")]
    [SwaggerResponse(404, "Timer not found")]
    public void StartTimer([FromRoute][SwaggerParameter("Timer ID or name")] string timerIdentifier)
    {
        // Same id-then-name dispatch as StopTimer.
        if (int.TryParse(timerIdentifier, out var timerId))
        {
            _timersService.StartTimer(timerId);
            return;
        }
        
        _timersService.StartTimer(timerIdentifier);
    }

    [HttpGet]
    [SwaggerOperation(Summary = "Get timers", OperationId = "GetTimers")]
    [SwaggerResponse(200, "List of timers", typeof(IEnumerable<GngPlcTimerData>))]
    [SwaggerResponse(204, "No timers")]
    public OffsetPageResult<GngPlcTimerData> GetTimers([FromQuery] PageModel pageModel, bool? running)
    {
        var timers = _timersService.GetTimers();
        // A null value applies no filter, and true or false keeps only timers in that state.
        if (running.HasValue)
            timers = timers.Where(x => x.Running == running.Value);
        // The filter is applied before paging, so pages are cut from the filtered sequence.
        return timers.Paginate(_mapper.Map<OffsetPage>(pageModel));
    }
    
    /// <summary>
    /// Gets a timer.
    /// </summary>
    [HttpGet("{timerIdentifier}")]
    [SwaggerOperation(Summary = "Get timer", OperationId = "GetTimer")]
    [SwaggerResponse(200, "Timer", typeof(GngPlcTimerData))]
    [SwaggerResponse(404, "Timer not found")]
    public GngPlcTimerData GetTimer([FromRoute][SwaggerParameter("Timer ID or name")] string timerIdentifier)
    {
        // Same id-then-name dispatch as StopTimer.
        if (int.TryParse(timerIdentifier, out var timerId))
            return _timersService.GetTimer(timerId);
        return _timersService.GetTimer(timerIdentifier);
    }

}
