using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.ViewerNotification;
using SynoTra.Business.Core.Services;
using SynoTra.Common;
using SynoTra.Swagger;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Swashbuckle.AspNetCore.Annotations;

namespace SynoTra.Controllers.Media
{
    /// <summary>
    /// ActionsController
    /// </summary>
    [Authorize]
    [ApiController]
    [Route("api/{version:apiVersion}/Media/PLC/[controller]")]
    public partial class ActionsController : ControllerBase
    {
        /// <summary>
        /// Every endpoint in this class funnels through this one sender, so changes to how actions
        /// are delivered or how success is reported apply to all routes at once.
        /// </summary>
        private readonly IActionSender _actionSender;

        /// <summary>
        /// The sender comes from dependency injection; the controller holds it for the lifetime of
        /// the request and does not create or dispose it.
        /// </summary>
        public ActionsController(IActionSender actionSender)
        {
            // The sender is required for every endpoint, so a missing registration fails when the
            // controller is built rather than on the first request.
            _actionSender = actionSender ?? throw new ArgumentNullException(nameof(actionSender));
        }

        /// <summary>
        /// Send native action
        /// </summary>
        /// <param name="actionAsString">Action parameters as json</param>
        /// <remarks>
        ///  Sample requests:
        ///
        ///  	PUT -d "CustomAction(Int: 1234, String: "demo", DynamicPrehistoryTimeStamp: "2024/01/01 00:00:00,000 GMT+02:00"))"
        /// </remarks>
        /// <response code="200">Successfully sent the action to the server</response>
        [SwaggerOperation(Summary = "Send native action", OperationId = "SendActionNative")]
        [SwaggerOperationOrder(0)]
        [SwaggerResponse(200, "Successfully sent the action to the server")]
        [HttpPut]
        public bool SendActionEx(
            [Required] [SwaggerParameter("Action parameters as json")] [DefaultValue("CustomAction(Int: 1234, String: \"demo\", DynamicPrehistoryTimeStamp: \"2024/01/01 00:00:00,000 GMT+02:00\"))")] [FromBody] string actionAsString)
        {

            // The text is parsed into a concrete action by its leading name and the argument list
            // in parentheses, so the body must be the native action syntax shown in the sample,
            // not JSON, despite the parameter description.
            GngAction action = GngAction.Create(actionAsString);
            // The returned flag comes straight from the sender; a failed send is reported as false
            // in a successful response, not as an error status.
            return _actionSender.SendAction(action);
        }


        /// <summary>
        /// Send action
        /// </summary>
        /// <param name="actionCode">Action code to identify the type of the action</param>
        /// <param name="actionJson">Action parameters as json</param>
        /// <remarks>
        ///  Sample requests:
        ///
        ///  	POST - actionCode:1008 -d "{ "int": 1234, "string": "demo","string_array": ["1.23", "4.56", "7.89"] }"
        /// </remarks>
        /// <response code="200">Successfully sent the action to the server</response>
        [SwaggerOperation(Summary = "Send action", OperationId = "SendAction")]
        [SwaggerOperationOrder(0)]
        [SwaggerResponse(200, "Successfully sent the action to the server")]
        [HttpPost]
        public bool SendAction(
            [Required]
            [SwaggerParameter("Action code to identify the type of the action")]
            [FromQuery]
            [DefaultValue(ALVEZO.Ellevia.PLC.ActionCode.Code.ViewerPlayModeChanged)]
            ALVEZO.Ellevia.PLC.ActionCode.Code actionCode,

            [Required]
            [SwaggerParameter("Action parameters as json")]
            [FromBody]
            [DefaultValue("{ \"int\": 0, \"string\": \"string\" }")]
            IDictionary<string, System.Text.Json.JsonElement> actionJson)
        {
            // The bound dictionary is turned back into JSON text because the per-code
            // deserializers take a string, not a token tree; an empty object {} still serializes
            // to "{}" and is passed on, so missing fields are left to the deserializer to default
            // or reject.
            string actionEncoded = System.Text.Json.JsonSerializer.Serialize(actionJson);
            // The indexer throws KeyNotFoundException for any code that has no registered
            // deserializer, so a valid enum value is not enough; a code only works here once it
            // has an entry in this table.
            var actionDeserializer = PLCInfo.DeserializerByActionCode[actionCode];
            // The deserializer decides which concrete action type is built, so the JSON property
            // names must match what that type expects for the given code, for example "int" and
            // "string" in the sample for code 1008.
            var action = actionDeserializer(actionEncoded);
            // The result is whatever the sender reports; a false return still reaches the client
            // as a 200 response with body false, so callers must check the body rather than the
            // status code.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ImageExportNotification action
        /// </summary>
        /// <response code="200">Successfully sent the ImageExportNotification action to the server</response>
        [SwaggerOperation(Summary = "Send ImageExportNotification action", OperationId = "SendImageExportNotification")]
        [SwaggerResponse(200, "Successfully sent the ImageExportNotification action to the server")]
        [HttpPost("ViewerNotification/ImageExportNotification")]
        public bool ImageExportNotification(
            [FromBody] ImageExportNotification action)
        {
            // The body is bound straight to the typed action by the model binder, so its JSON
            // shape must match that type; a malformed body is rejected by the API controller's
            // automatic model validation before this line runs.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send SceneStoreModification action
        /// </summary>
        /// <response code="200">Successfully sent the SceneStoreModification action to the server</response>
        [SwaggerOperation(Summary = "Send SceneStoreModification action", OperationId = "SendSceneStoreModification")]
        [SwaggerResponse(200, "Successfully sent the SceneStoreModification action to the server")]
        [HttpPost("ViewerNotification/SceneStoreModification")]
        public bool SceneStoreModification(
            [FromBody] SceneStoreModification action)
        {
            // As with the other typed endpoints, the action is forwarded unchanged and the
            // sender's flag is returned as the response body.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueNotification action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueNotification action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueNotification action", OperationId = "SendVCAlarmQueueNotification")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueNotification action to the server")]
        [HttpPost("ViewerNotification/VCAlarmQueueNotification")]
        public bool VCAlarmQueueNotification(
            [FromBody] VCAlarmQueueNotification action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCMapChanged action
        /// </summary>
        /// <response code="200">Successfully sent the VCMapChanged action to the server</response>
        [SwaggerOperation(Summary = "Send VCMapChanged action", OperationId = "SendVCMapChanged")]
        [SwaggerResponse(200, "Successfully sent the VCMapChanged action to the server")]
        [HttpPost("ViewerNotification/VCMapChanged")]
        public bool VCMapChanged(
            [FromBody] VCMapChanged action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCSceneChanged action
        /// </summary>
        /// <response code="200">Successfully sent the VCSceneChanged action to the server</response>
        [SwaggerOperation(Summary = "Send VCSceneChanged action", OperationId = "SendVCSceneChanged")]
        [SwaggerResponse(200, "Successfully sent the VCSceneChanged action to the server")]
        [HttpPost("ViewerNotification/VCSceneChanged")]
        public bool VCSceneChanged(
            [FromBody] VCSceneChanged action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerCleared action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerCleared action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerCleared action", OperationId = "SendViewerCleared")]
        [SwaggerResponse(200, "Successfully sent the ViewerCleared action to the server")]
        [HttpPost("ViewerNotification/ViewerCleared")]
        public bool ViewerCleared(
            [FromBody] ViewerCleared action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerConnected action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerConnected action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerConnected action", OperationId = "SendViewerConnected")]
        [SwaggerResponse(200, "Successfully sent the ViewerConnected action to the server")]
        [HttpPost("ViewerNotification/ViewerConnected")]
        public bool ViewerConnected(
            [FromBody] ViewerConnected action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerPlayModeChanged action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerPlayModeChanged action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerPlayModeChanged action", OperationId = "SendViewerPlayModeChanged")]
        [SwaggerResponse(200, "Successfully sent the ViewerPlayModeChanged action to the server")]
        [HttpPost("ViewerNotification/ViewerPlayModeChanged")]
        public bool ViewerPlayModeChanged(
            [FromBody] ViewerPlayModeChanged action)
        {
            // This typed route builds the same action type that the generic SendAction endpoint
            // uses as its default code, so both paths should deliver an identical action for
            // matching input.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerSelectionChanged action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerSelectionChanged action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerSelectionChanged action", OperationId = "SendViewerSelectionChanged")]
        [SwaggerResponse(200, "Successfully sent the ViewerSelectionChanged action to the server")]
        [HttpPost("ViewerNotification/ViewerSelectionChanged")]
        public bool ViewerSelectionChanged(
            [FromBody] ViewerSelectionChanged action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraCycleNext action
        /// </summary>
        /// <response code="200">Successfully sent the CameraCycleNext action to the server</response>
        [SwaggerOperation(Summary = "Send CameraCycleNext action", OperationId = "SendCameraCycleNext")]
        [SwaggerResponse(200, "Successfully sent the CameraCycleNext action to the server")]
        [HttpPost("Viewer/CameraCycleNext")]
        public bool CameraCycleNext(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.CameraCycleNext action)
        {
            // Viewer commands are bound to the fully qualified type because the same class names
            // may exist in other action namespaces; the routes under Viewer and ViewerNotification
            // keep the two groups apart.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraCyclePause action
        /// </summary>
        /// <response code="200">Successfully sent the CameraCyclePause action to the server</response>
        [SwaggerOperation(Summary = "Send CameraCyclePause action", OperationId = "SendCameraCyclePause")]
        [SwaggerResponse(200, "Successfully sent the CameraCyclePause action to the server")]
        [HttpPost("Viewer/CameraCyclePause")]
        public bool CameraCyclePause(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.CameraCyclePause action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraCyclePrev action
        /// </summary>
        /// <response code="200">Successfully sent the CameraCyclePrev action to the server</response>
        [SwaggerOperation(Summary = "Send CameraCyclePrev action", OperationId = "SendCameraCyclePrev")]
        [SwaggerResponse(200, "Successfully sent the CameraCyclePrev action to the server")]
        [HttpPost("Viewer/CameraCyclePrev")]
        public bool CameraCyclePrev(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.CameraCyclePrev action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraCycleResume action
        /// </summary>
        /// <response code="200">Successfully sent the CameraCycleResume action to the server</response>
        [SwaggerOperation(Summary = "Send CameraCycleResume action", OperationId = "SendCameraCycleResume")]
        [SwaggerResponse(200, "Successfully sent the CameraCycleResume action to the server")]
        [HttpPost("Viewer/CameraCycleResume")]
        public bool CameraCycleResume(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.CameraCycleResume action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraCycleStart action
        /// </summary>
        /// <response code="200">Successfully sent the CameraCycleStart action to the server</response>
        [SwaggerOperation(Summary = "Send CameraCycleStart action", OperationId = "SendCameraCycleStart")]
        [SwaggerResponse(200, "Successfully sent the CameraCycleStart action to the server")]
        [HttpPost("Viewer/CameraCycleStart")]
        public bool CameraCycleStart(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.CameraCycleStart action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraCycleStop action
        /// </summary>
        /// <response code="200">Successfully sent the CameraCycleStop action to the server</response>
        [SwaggerOperation(Summary = "Send CameraCycleStop action", OperationId = "SendCameraCycleStop")]
        [SwaggerResponse(200, "Successfully sent the CameraCycleStop action to the server")]
        [HttpPost("Viewer/CameraCycleStop")]
        public bool CameraCycleStop(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.CameraCycleStop action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueConfirm action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueConfirm action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueConfirm action", OperationId = "SendVCAlarmQueueConfirm")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueConfirm action to the server")]
        [HttpPost("Viewer/VCAlarmQueueConfirm")]
        public bool VCAlarmQueueConfirm(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueConfirm action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueConfirmByInstance action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueConfirmByInstance action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueConfirmByInstance action", OperationId = "SendVCAlarmQueueConfirmByInstance")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueConfirmByInstance action to the server")]
        [HttpPost("Viewer/VCAlarmQueueConfirmByInstance")]
        public bool VCAlarmQueueConfirmByInstance(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueConfirmByInstance action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueConfirmByType action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueConfirmByType action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueConfirmByType action", OperationId = "SendVCAlarmQueueConfirmByType")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueConfirmByType action to the server")]
        [HttpPost("Viewer/VCAlarmQueueConfirmByType")]
        public bool VCAlarmQueueConfirmByType(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueConfirmByType action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueRemove action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueRemove action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueRemove action", OperationId = "SendVCAlarmQueueRemove")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueRemove action to the server")]
        [HttpPost("Viewer/VCAlarmQueueRemove")]
        public bool VCAlarmQueueRemove(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueRemove action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueRemoveByInstance action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueRemoveByInstance action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueRemoveByInstance action", OperationId = "SendVCAlarmQueueRemoveByInstance")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueRemoveByInstance action to the server")]
        [HttpPost("Viewer/VCAlarmQueueRemoveByInstance")]
        public bool VCAlarmQueueRemoveByInstance(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueRemoveByInstance action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueRemoveByType action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueRemoveByType action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueRemoveByType action", OperationId = "SendVCAlarmQueueRemoveByType")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueRemoveByType action to the server")]
        [HttpPost("Viewer/VCAlarmQueueRemoveByType")]
        public bool VCAlarmQueueRemoveByType(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueRemoveByType action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueSelect action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueSelect action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueSelect action", OperationId = "SendVCAlarmQueueSelect")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueSelect action to the server")]
        [HttpPost("Viewer/VCAlarmQueueSelect")]
        public bool VCAlarmQueueSelect(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueSelect action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueSelectByInstance action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueSelectByInstance action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueSelectByInstance action", OperationId = "SendVCAlarmQueueSelectByInstance")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueSelectByInstance action to the server")]
        [HttpPost("Viewer/VCAlarmQueueSelectByInstance")]
        public bool VCAlarmQueueSelectByInstance(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueSelectByInstance action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCAlarmQueueSelectByType action
        /// </summary>
        /// <response code="200">Successfully sent the VCAlarmQueueSelectByType action to the server</response>
        [SwaggerOperation(Summary = "Send VCAlarmQueueSelectByType action", OperationId = "SendVCAlarmQueueSelectByType")]
        [SwaggerResponse(200, "Successfully sent the VCAlarmQueueSelectByType action to the server")]
        [HttpPost("Viewer/VCAlarmQueueSelectByType")]
        public bool VCAlarmQueueSelectByType(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCAlarmQueueSelectByType action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCChangeMapByName action
        /// </summary>
        /// <response code="200">Successfully sent the VCChangeMapByName action to the server</response>
        [SwaggerOperation(Summary = "Send VCChangeMapByName action", OperationId = "SendVCChangeMapByName")]
        [SwaggerResponse(200, "Successfully sent the VCChangeMapByName action to the server")]
        [HttpPost("Viewer/VCChangeMapByName")]
        public bool VCChangeMapByName(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCChangeMapByName action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCChangeSceneByName action
        /// </summary>
        /// <response code="200">Successfully sent the VCChangeSceneByName action to the server</response>
        [SwaggerOperation(Summary = "Send VCChangeSceneByName action", OperationId = "SendVCChangeSceneByName")]
        [SwaggerResponse(200, "Successfully sent the VCChangeSceneByName action to the server")]
        [HttpPost("Viewer/VCChangeSceneByName")]
        public bool VCChangeSceneByName(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCChangeSceneByName action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCClearSceneByName action
        /// </summary>
        /// <response code="200">Successfully sent the VCClearSceneByName action to the server</response>
        [SwaggerOperation(Summary = "Send VCClearSceneByName action", OperationId = "SendVCClearSceneByName")]
        [SwaggerResponse(200, "Successfully sent the VCClearSceneByName action to the server")]
        [HttpPost("Viewer/VCClearSceneByName")]
        public bool VCClearSceneByName(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCClearSceneByName action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCFullMode action
        /// </summary>
        /// <response code="200">Successfully sent the VCFullMode action to the server</response>
        [SwaggerOperation(Summary = "Send VCFullMode action", OperationId = "SendVCFullMode")]
        [SwaggerResponse(200, "Successfully sent the VCFullMode action to the server")]
        [HttpPost("Viewer/VCFullMode")]
        public bool VCFullMode(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCFullMode action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCSetAudioLevel action
        /// </summary>
        /// <response code="200">Successfully sent the VCSetAudioLevel action to the server</response>
        [SwaggerOperation(Summary = "Send VCSetAudioLevel action", OperationId = "SendVCSetAudioLevel")]
        [SwaggerResponse(200, "Successfully sent the VCSetAudioLevel action to the server")]
        [HttpPost("Viewer/VCSetAudioLevel")]
        public bool VCSetAudioLevel(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCSetAudioLevel action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCShowViewerText action
        /// </summary>
        /// <response code="200">Successfully sent the VCShowViewerText action to the server</response>
        [SwaggerOperation(Summary = "Send VCShowViewerText action", OperationId = "SendVCShowViewerText")]
        [SwaggerResponse(200, "Successfully sent the VCShowViewerText action to the server")]
        [HttpPost("Viewer/VCShowViewerText")]
        public bool VCShowViewerText(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCShowViewerText action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send VCStretchMode action
        /// </summary>
        /// <response code="200">Successfully sent the VCStretchMode action to the server</response>
        [SwaggerOperation(Summary = "Send VCStretchMode action", OperationId = "SendVCStretchMode")]
        [SwaggerResponse(200, "Successfully sent the VCStretchMode action to the server")]
        [HttpPost("Viewer/VCStretchMode")]
        public bool VCStretchMode(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.VCStretchMode action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerChangeScene action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerChangeScene action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerChangeScene action", OperationId = "SendViewerChangeScene")]
        [SwaggerResponse(200, "Successfully sent the ViewerChangeScene action to the server")]
        [HttpPost("Viewer/ViewerChangeScene")]
        public bool ViewerChangeScene(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.ViewerChangeScene action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerClear action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerClear action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerClear action", OperationId = "SendViewerClear")]
        [SwaggerResponse(200, "Successfully sent the ViewerClear action to the server")]
        [HttpPost("Viewer/ViewerClear")]
        public bool ViewerClear(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.ViewerClear action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerClearScene action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerClearScene action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerClearScene action", OperationId = "SendViewerClearScene")]
        [SwaggerResponse(200, "Successfully sent the ViewerClearScene action to the server")]
        [HttpPost("Viewer/ViewerClearScene")]
        public bool ViewerClearScene(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.ViewerClearScene action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerClearTextOutput action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerClearTextOutput action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerClearTextOutput action", OperationId = "SendViewerClearTextOutput")]
        [SwaggerResponse(200, "Successfully sent the ViewerClearTextOutput action to the server")]
        [HttpPost("Viewer/ViewerClearTextOutput")]
        public bool ViewerClearTextOutput(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.ViewerClearTextOutput action)
        {
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ViewerConnect action
        /// </summary>
        /// <response code="200">Successfully sent the ViewerConnect action to the server</response>
        [SwaggerOperation(Summary = "Send ViewerConnect action", OperationId = "SendViewerConnect")]
        [SwaggerResponse(200, "Successfully sent the ViewerConnect action to the server")]
        [HttpPost("Viewer/ViewerConnect")]
        public bool ViewerConnect(
            [FromBody] ALVEZO.Ellevia.Actions.Viewer.ViewerConnect action)
        {
            return _actionSender.SendAction(action);
        }

    }
}
