using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using SynoTra.Models;
using ALVEZO.Ellevia.Actions;
using AutoMapper;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.Authorization;
using System.Text.Json.Serialization;
using Swashbuckle.AspNetCore.SwaggerGen;
using Swashbuckle.AspNetCore.Annotations;
using SynoTra.Business;
using System.Text.Json;
using SynoTra.Business.Stream;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services;
using Saunter.Attributes;
using SynoTra.Business.Core.Services.History;
using System.Threading;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.DBI.Abstractions;

namespace SynoTra.Controllers.Media
{
    /// <summary>
    /// The route takes the API version from the URL, for example api/1/Media/PLC/Actions/5.
    /// </summary>
    [Route("api/{version:apiVersion}/Media/PLC")]
    [ApiController]
    [Authorize]
    public class PLCActionsEventsController : ControllerBase
    {
        private readonly IActionReceiver _actionReceiver;
        /// <summary>
        /// Actions and events come from two injected receivers of the same interface type. Which
        /// instance fills each one depends on how the container resolves them.
        /// </summary>
        private readonly IActionReceiver _eventReceiver;
        private JsonSerializerOptions _jsonOptions;
        /// <summary>
        /// The default route value of -1 is used when no index is given. It is the starting point
        /// for a client that has not yet read anything.
        /// </summary>
        private const long InvalidIndex = -1;

        public PLCActionsEventsController(IActionReceiver actionReceiver, IActionReceiver eventReceiver)
        {
            _actionReceiver = actionReceiver;
            _eventReceiver = eventReceiver;
            _jsonOptions = new JsonSerializerOptions
            {
                NumberHandling =
                JsonNumberHandling.AllowReadingFromString |
                JsonNumberHandling.AllowNamedFloatingPointLiterals
            };
        }

        /// <summary>
        /// Like ToString but wrapped in json
        /// </summary>
        private static string Encapsulate(long index, string key, string value)
        {
            // The value is inserted as raw JSON, not as a quoted string, so it must already be
            // valid JSON. For example, index 7, key "EventAsJson" and value {"A":1} give
            // {"Index":7, "EventAsJson":{"A":1}}. A null or empty value produces invalid JSON.
            return $"{{\"Index\":{index.ToString()}, \"{key}\":{value}}}";
        }

        /// <summary>
        /// Waiting for an action then return it
        /// </summary>
        [HttpGet("Actions/{index}"), SwaggerOperation(Summary = "Retrieve an action", OperationId = "RetrieveAction"), SwaggerResponse(200, null, typeof(SynoTra.Models.ActionDto))]
        public async Task<IActionResult> GetAction([FromRoute] long index = InvalidIndex)
        {
            var itemDetails = await GetActionAndIndex(index);
            // The response is written by hand instead of being serialized from ActionDto, so the
            // shape shown in Swagger and the real body must be kept in step by hand.
            return Content(Encapsulate(itemDetails.Index, "ActionJsonFormat", itemDetails.ActionJsonFormat), "application/json");
        }

        /// <summary>
        /// Waiting for an event then return it
        /// </summary>
        [HttpGet("Events"), SwaggerOperation(Summary = "Retrieve an event", OperationId = "RetrieveLiveEvent"), SwaggerResponse(200, null, typeof(GngPlcEventData))]
        private async Task<IActionResult> GetEvents(CancellationToken cancellationToken = default)
        {
            // Events here are read from the action receiver, not the event receiver.
            var eventsJson = await _actionReceiver.ReadEvents(cancellationToken);
            if (!string.IsNullOrEmpty(eventsJson))
            {
                return Content(eventsJson, "application/json");
            }

            // An empty or null read gives 404, not an empty 200.
            return NotFound();
        }

        /// <summary>
        /// Waiting for an event then return it
        /// </summary>
        [HttpGet("Events/{index}"), SwaggerOperation(Summary = "Retrieve an event", OperationId = "RetrieveEvent"), SwaggerResponse(200, null, typeof(EventDto))]
        public async Task<IActionResult> GetEventComplete([FromRoute] long index = InvalidIndex)
        {
            var itemDetails = await GetEventAndIndex(index);
            // The property name used here is EventAsJson, while actions use ActionJsonFormat.
            // Clients see different keys for the two kinds of item.
            return Content(Encapsulate(itemDetails.Index, "EventAsJson", itemDetails.EventAsJson), "application/json");
        }

        /// <summary>
        /// If the index is invalid, then the next action index will be returned
        /// If the index is valid, then the actions after this index will be returned, or if no item is available then wait for the next action to be available and return it
        /// Then you need to call this action method with the index received
        /// </summary>
        private async Task<ActionAndIndex> GetActionAndIndex(long index)
        {
            var actionAndIndex = _actionReceiver.GetAction(index);
            // If the index gives no item, the call waits for a new action and then reads the item
            // right after the latest one. A stale or too-high index therefore skips straight to
            // the next new action. The result is only read once after the wait, so it can still be
            // invalid.
            if (actionAndIndex.Index == IHistoryReader.InvalidIndex)
            {
                await _actionReceiver.WaitForNextAction();
                // LatestItem + 1 names the first action that did not exist before the wait. For
                // example, if the latest is 41, the call reads 42.
                actionAndIndex = _actionReceiver.GetAction(actionAndIndex.LatestItem + 1);
            }

            return actionAndIndex;
        }

        /// <summary>
        /// If the index is invalid, then the next event index will be returned
        /// If the index is valid, then the events after this index will be returned, or if no item is available then wait for the next event to be available and return it
        /// Then you need to call this event method with the index received
        /// </summary>
        private async Task<EventAndIndex> GetEventAndIndex(long index)
        {
            var eventAndIndex = _eventReceiver.GetEvent(index);
            // This does the same as the action path. An index with no event blocks until the next
            // event, then reads LatestEvent + 1.
            if (eventAndIndex.Index == IHistoryReader.InvalidIndex)
            {
                await _eventReceiver.WaitForNextEvent();
                eventAndIndex = _eventReceiver.GetEvent(eventAndIndex.LatestEvent + 1);
            }

            return eventAndIndex;
        }

        private static readonly GngAction InvalidAction = new GngAction("Invalid");

    }
}
