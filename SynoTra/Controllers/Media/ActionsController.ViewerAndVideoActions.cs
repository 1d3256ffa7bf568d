/*
 * Exposes one HTTP POST endpoint per Viewer and Video action class, so a client can build any of
 * these actions as JSON and have it passed on through the shared `_actionSender`. Each request
 * follows the same path: routing selects the method by its template, the `[FromBody]` parameter is
 * deserialized into the concrete action type, that object goes to `SendAction`, and the resulting
 * bool becomes the response body. No endpoint keeps state of its own, and none depends on another
 * being called first. The Swagger attributes only shape the generated API description and have no
 * effect on how a request is handled.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using System.Security.Claims;
using SynoTra.Business.Core.Services;
using ALVEZO.Ellevia.Actions;
using Swashbuckle.AspNetCore.Annotations;
using ALVEZO.Ellevia.Actions.Viewer;
using ALVEZO.Ellevia.Actions.Video;

namespace SynoTra.Controllers.Media
{
	public partial class ActionsController : ControllerBase
	{
		/// <summary>
		/// Viewer endpoints start here, each under the "Viewer/" route segment. In every endpoint
		/// below, the route's last segment, the method name, the parameter type and the OperationId
		/// suffix after "Send" are the same word. Keeping that pattern makes the generated client
		/// and the route easy to match to the action class.
		/// </summary>
		[HttpPost("Viewer/ViewerConnectLive")]
		[SwaggerOperation(Summary = "Send ViewerConnectLive action", OperationId = "SendViewerConnectLive")]
		[SwaggerResponse(200, "Successfully sent the ViewerConnectLive action to the server")]
		public bool ViewerConnectLive([FromBody] ViewerConnectLive action)
		{
			// Because the return type is a plain bool rather than an action result, ASP.NET Core
			// writes it as the JSON body with status 200 whether `SendAction` yields true or
			// false. Callers must read the body to learn the outcome, not the status code.
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The declared parameter type alone decides which action class is built. With default
		/// serializer settings, JSON properties the type does not have are ignored rather than
		/// rejected.
		/// </summary>
		[HttpPost("Viewer/ViewerExportPicture")]
		[SwaggerOperation(Summary = "Send ViewerExportPicture action", OperationId = "SendViewerExportPicture")]
		[SwaggerResponse(200, "Successfully sent the ViewerExportPicture action to the server")]
		public bool ViewerExportPicture([FromBody] ViewerExportPicture action)
		{
			// No validation or transformation happens between binding and sending, so whatever the
			// body bound to is what `SendAction` receives.
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Time-based viewer actions take their time values only from the bound body; the endpoint
		/// adds no server clock value of its own.
		/// </summary>
		[HttpPost("Viewer/ViewerJumpByTime")]
		[SwaggerOperation(Summary = "Send ViewerJumpByTime action", OperationId = "SendViewerJumpByTime")]
		[SwaggerResponse(200, "Successfully sent the ViewerJumpByTime action to the server")]
		public bool ViewerJumpByTime([FromBody] ViewerJumpByTime action)
		{
			// As in every endpoint here, the call is synchronous from the controller's side: the
			// request waits until `SendAction` returns its bool.
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// A body of `{}` still binds, producing an instance whose properties keep their defaults,
		/// and that instance is sent unchanged.
		/// </summary>
		[HttpPost("Viewer/ViewerMaximize")]
		[SwaggerOperation(Summary = "Send ViewerMaximize action", OperationId = "SendViewerMaximize")]
		[SwaggerResponse(200, "Successfully sent the ViewerMaximize action to the server")]
		public bool ViewerMaximize([FromBody] ViewerMaximize action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// OperationIds must be unique across the OpenAPI document, so a new endpoint needs a
		/// distinct "Send…" identifier even if its route differs.
		/// </summary>
		[HttpPost("Viewer/ViewerPlayFromTime")]
		[SwaggerOperation(Summary = "Send ViewerPlayFromTime action", OperationId = "SendViewerPlayFromTime")]
		[SwaggerResponse(200, "Successfully sent the ViewerPlayFromTime action to the server")]
		public bool ViewerPlayFromTime([FromBody] ViewerPlayFromTime action)
		{
			// Exceptions thrown by `SendAction` are not caught here, so they propagate to the
			// ASP.NET Core pipeline instead of becoming a false result.
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Only POST matches this template; other HTTP methods on the same path do not reach this
		/// method.
		/// </summary>
		[HttpPost("Viewer/ViewerPrintPicture")]
		[SwaggerOperation(Summary = "Send ViewerPrintPicture action", OperationId = "SendViewerPrintPicture")]
		[SwaggerResponse(200, "Successfully sent the ViewerPrintPicture action to the server")]
		public bool ViewerPrintPicture([FromBody] ViewerPrintPicture action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The `SwaggerResponse(200, …)` text describes only the successful case; a false body is
		/// documented nowhere in these attributes.
		/// </summary>
		[HttpPost("Viewer/ViewerSelect")]
		[SwaggerOperation(Summary = "Send ViewerSelect action", OperationId = "SendViewerSelect")]
		[SwaggerResponse(200, "Successfully sent the ViewerSelect action to the server")]
		public bool ViewerSelect([FromBody] ViewerSelect action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Mode values arrive exactly as the client sends them; any range checks would have to live
		/// in the action type or in `SendAction`, since none are applied here.
		/// </summary>
		[HttpPost("Viewer/ViewerSetPlayMode")]
		[SwaggerOperation(Summary = "Send ViewerSetPlayMode action", OperationId = "SendViewerSetPlayMode")]
		[SwaggerResponse(200, "Successfully sent the ViewerSetPlayMode action to the server")]
		public bool ViewerSetPlayMode([FromBody] ViewerSetPlayMode action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The three ShowAlarm endpoints differ only in their bound type and route. Each forwards
		/// its own class, so posting a key-shaped body to the "ByInstance" route still produces a
		/// ViewerShowAlarmByInstance.
		/// </summary>
		[HttpPost("Viewer/ViewerShowAlarmByInstance")]
		[SwaggerOperation(Summary = "Send ViewerShowAlarmByInstance action", OperationId = "SendViewerShowAlarmByInstance")]
		[SwaggerResponse(200, "Successfully sent the ViewerShowAlarmByInstance action to the server")]
		public bool ViewerShowAlarmByInstance([FromBody] ViewerShowAlarmByInstance action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// If the route's action type changes, the OperationId and summary strings must be edited
		/// by hand, because they are literals and not derived from the type.
		/// </summary>
		[HttpPost("Viewer/ViewerShowAlarmByKey")]
		[SwaggerOperation(Summary = "Send ViewerShowAlarmByKey action", OperationId = "SendViewerShowAlarmByKey")]
		[SwaggerResponse(200, "Successfully sent the ViewerShowAlarmByKey action to the server")]
		public bool ViewerShowAlarmByKey([FromBody] ViewerShowAlarmByKey action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Like its siblings, this endpoint does no lookup of its own; it passes the bound object
		/// straight to the sender.
		/// </summary>
		[HttpPost("Viewer/ViewerShowAlarmByType")]
		[SwaggerOperation(Summary = "Send ViewerShowAlarmByType action", OperationId = "SendViewerShowAlarmByType")]
		[SwaggerResponse(200, "Successfully sent the ViewerShowAlarmByType action to the server")]
		public bool ViewerShowAlarmByType([FromBody] ViewerShowAlarmByType action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// For a combined action like this one, the endpoint is still a single call; any pairing of
		/// audio and video is up to the action object and the sender.
		/// </summary>
		[HttpPost("Viewer/ViewerSyncAudioAndVideo")]
		[SwaggerOperation(Summary = "Send ViewerSyncAudioAndVideo action", OperationId = "SendViewerSyncAudioAndVideo")]
		[SwaggerResponse(200, "Successfully sent the ViewerSyncAudioAndVideo action to the server")]
		public bool ViewerSyncAudioAndVideo([FromBody] ViewerSyncAudioAndVideo action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Text content travels inside the bound object untouched; the controller neither trims nor
		/// encodes it.
		/// </summary>
		[HttpPost("Viewer/ViewerTextOutput")]
		[SwaggerOperation(Summary = "Send ViewerTextOutput action", OperationId = "SendViewerTextOutput")]
		[SwaggerResponse(200, "Successfully sent the ViewerTextOutput action to the server")]
		public bool ViewerTextOutput([FromBody] ViewerTextOutput action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Video endpoints start here under the "Video/" segment and follow exactly the same
		/// bind-send-return shape as the Viewer group.
		/// </summary>
		[HttpPost("Video/ActivateExternalProcess")]
		[SwaggerOperation(Summary = "Send ActivateExternalProcess action", OperationId = "SendActivateExternalProcess")]
		[SwaggerResponse(200, "Successfully sent the ActivateExternalProcess action to the server")]
		public bool ActivateExternalProcess([FromBody] ActivateExternalProcess action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The parameter-set endpoints below (AD, GTect, SV, VMD) each bind a different class, so
		/// one shared body shape cannot be assumed across them.
		/// </summary>
		[HttpPost("Video/ChangeADParameterSet")]
		[SwaggerOperation(Summary = "Send ChangeADParameterSet action", OperationId = "SendChangeADParameterSet")]
		[SwaggerResponse(200, "Successfully sent the ChangeADParameterSet action to the server")]
		public bool ChangeADParameterSet([FromBody] ChangeADParameterSet action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The profile value sent is whatever the bound object holds; the endpoint does not check
		/// it against any list of profiles.
		/// </summary>
		[HttpPost("Video/ChangeCameraProfile")]
		[SwaggerOperation(Summary = "Send ChangeCameraProfile action", OperationId = "SendChangeCameraProfile")]
		[SwaggerResponse(200, "Successfully sent the ChangeCameraProfile action to the server")]
		public bool ChangeCameraProfile([FromBody] ChangeCameraProfile action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/ChangeGTectParameterSet")]
		[SwaggerOperation(Summary = "Send ChangeGTectParameterSet action", OperationId = "SendChangeGTectParameterSet")]
		[SwaggerResponse(200, "Successfully sent the ChangeGTectParameterSet action to the server")]
		public bool ChangeGTectParameterSet([FromBody] ChangeGTectParameterSet action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/ChangeSVParameterSet")]
		[SwaggerOperation(Summary = "Send ChangeSVParameterSet action", OperationId = "SendChangeSVParameterSet")]
		[SwaggerResponse(200, "Successfully sent the ChangeSVParameterSet action to the server")]
		public bool ChangeSVParameterSet([FromBody] ChangeSVParameterSet action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/ChangeVMDParameterSet")]
		[SwaggerOperation(Summary = "Send ChangeVMDParameterSet action", OperationId = "SendChangeVMDParameterSet")]
		[SwaggerResponse(200, "Successfully sent the ChangeVMDParameterSet action to the server")]
		public bool ChangeVMDParameterSet([FromBody] ChangeVMDParameterSet action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The Channel… endpoints accept status-style actions from the client and forward them the
		/// same way as command-style ones; the controller does not tell these kinds apart.
		/// </summary>
		[HttpPost("Video/ChannelError")]
		[SwaggerOperation(Summary = "Send ChannelError action", OperationId = "SendChannelError")]
		[SwaggerResponse(200, "Successfully sent the ChannelError action to the server")]
		public bool ChannelError([FromBody] ChannelError action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/ChannelInfo")]
		[SwaggerOperation(Summary = "Send ChannelInfo action", OperationId = "SendChannelInfo")]
		[SwaggerResponse(200, "Successfully sent the ChannelInfo action to the server")]
		public bool ChannelInfo([FromBody] ChannelInfo action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// A true response reflects only what `SendAction` reported, not any reply to the check
		/// itself.
		/// </summary>
		[HttpPost("Video/ChannelLiveCheck")]
		[SwaggerOperation(Summary = "Send ChannelLiveCheck action", OperationId = "SendChannelLiveCheck")]
		[SwaggerResponse(200, "Successfully sent the ChannelLiveCheck action to the server")]
		public bool ChannelLiveCheck([FromBody] ChannelLiveCheck action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/ChannelWarning")]
		[SwaggerOperation(Summary = "Send ChannelWarning action", OperationId = "SendChannelWarning")]
		[SwaggerResponse(200, "Successfully sent the ChannelWarning action to the server")]
		public bool ChannelWarning([FromBody] ChannelWarning action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/IASSettingsChanged")]
		[SwaggerOperation(Summary = "Send IASSettingsChanged action", OperationId = "SendIASSettingsChanged")]
		[SwaggerResponse(200, "Successfully sent the IASSettingsChanged action to the server")]
		public bool IASSettingsChanged([FromBody] IASSettingsChanged action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Raw command payloads pass through without inspection; their content reaches `SendAction`
		/// exactly as deserialized.
		/// </summary>
		[HttpPost("Video/IPCameraRawCommand")]
		[SwaggerOperation(Summary = "Send IPCameraRawCommand action", OperationId = "SendIPCameraRawCommand")]
		[SwaggerResponse(200, "Successfully sent the IPCameraRawCommand action to the server")]
		public bool IPCameraRawCommand([FromBody] IPCameraRawCommand action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The "Ex" variant has its own route and type, so clients choose between the two commands
		/// by URL, not by a flag in the body.
		/// </summary>
		[HttpPost("Video/IPCameraRawCommandEx")]
		[SwaggerOperation(Summary = "Send IPCameraRawCommandEx action", OperationId = "SendIPCameraRawCommandEx")]
		[SwaggerResponse(200, "Successfully sent the IPCameraRawCommandEx action to the server")]
		public bool IPCameraRawCommandEx([FromBody] IPCameraRawCommandEx action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The failover notification and restore endpoints are independent; the controller does not
		/// enforce that one is called before the other.
		/// </summary>
		[HttpPost("Video/IPCamFailoverNotification")]
		[SwaggerOperation(Summary = "Send IPCamFailoverNotification action", OperationId = "SendIPCamFailoverNotification")]
		[SwaggerResponse(200, "Successfully sent the IPCamFailoverNotification action to the server")]
		public bool IPCamFailoverNotification([FromBody] IPCamFailoverNotification action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/IPCamFailoverRestore")]
		[SwaggerOperation(Summary = "Send IPCamFailoverRestore action", OperationId = "SendIPCamFailoverRestore")]
		[SwaggerResponse(200, "Successfully sent the IPCamFailoverRestore action to the server")]
		public bool IPCamFailoverRestore([FromBody] IPCamFailoverRestore action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/MediaChannelSetupInfo")]
		[SwaggerOperation(Summary = "Send MediaChannelSetupInfo action", OperationId = "SendMediaChannelSetupInfo")]
		[SwaggerResponse(200, "Successfully sent the MediaChannelSetupInfo action to the server")]
		public bool MediaChannelSetupInfo([FromBody] MediaChannelSetupInfo action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The NPR endpoints bind whole action objects, so large raw payloads are limited only by
		/// the server's request size settings.
		/// </summary>
		[HttpPost("Video/NPRRawData")]
		[SwaggerOperation(Summary = "Send NPRRawData action", OperationId = "SendNPRRawData")]
		[SwaggerResponse(200, "Successfully sent the NPRRawData action to the server")]
		public bool NPRRawData([FromBody] NPRRawData action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/NPRRecognition")]
		[SwaggerOperation(Summary = "Send NPRRecognition action", OperationId = "SendNPRRecognition")]
		[SwaggerResponse(200, "Successfully sent the NPRRecognition action to the server")]
		public bool NPRRecognition([FromBody] NPRRecognition action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The Sensor… endpoints each send a single action; pairing an alarm with its matching
		/// "Finished" action is left to the client.
		/// </summary>
		[HttpPost("Video/SensorAlarmFinished")]
		[SwaggerOperation(Summary = "Send SensorAlarmFinished action", OperationId = "SendSensorAlarmFinished")]
		[SwaggerResponse(200, "Successfully sent the SensorAlarmFinished action to the server")]
		public bool SensorAlarmFinished([FromBody] SensorAlarmFinished action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/SensorInhibitAlarmFinished")]
		[SwaggerOperation(Summary = "Send SensorInhibitAlarmFinished action", OperationId = "SendSensorInhibitAlarmFinished")]
		[SwaggerResponse(200, "Successfully sent the SensorInhibitAlarmFinished action to the server")]
		public bool SensorInhibitAlarmFinished([FromBody] SensorInhibitAlarmFinished action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/SensorInhibitVideoAlarm")]
		[SwaggerOperation(Summary = "Send SensorInhibitVideoAlarm action", OperationId = "SendSensorInhibitVideoAlarm")]
		[SwaggerResponse(200, "Successfully sent the SensorInhibitVideoAlarm action to the server")]
		public bool SensorInhibitVideoAlarm([FromBody] SensorInhibitVideoAlarm action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/SensorVideoAlarm")]
		[SwaggerOperation(Summary = "Send SensorVideoAlarm action", OperationId = "SendSensorVideoAlarm")]
		[SwaggerResponse(200, "Successfully sent the SensorVideoAlarm action to the server")]
		public bool SensorVideoAlarm([FromBody] SensorVideoAlarm action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// Parameter changes are sent as given; nothing here reads back or confirms the channel's
		/// new value.
		/// </summary>
		[HttpPost("Video/SetChannelParameter")]
		[SwaggerOperation(Summary = "Send SetChannelParameter action", OperationId = "SendSetChannelParameter")]
		[SwaggerResponse(200, "Successfully sent the SetChannelParameter action to the server")]
		public bool SetChannelParameter([FromBody] SetChannelParameter action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/SetClientVCA")]
		[SwaggerOperation(Summary = "Send SetClientVCA action", OperationId = "SendSetClientVCA")]
		[SwaggerResponse(200, "Successfully sent the SetClientVCA action to the server")]
		public bool SetClientVCA([FromBody] SetClientVCA action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// The time sent is the one in the request body, so the caller's clock, not this server's,
		/// determines the value.
		/// </summary>
		[HttpPost("Video/SetSystemTime")]
		[SwaggerOperation(Summary = "Send SetSystemTime action", OperationId = "SendSetSystemTime")]
		[SwaggerResponse(200, "Successfully sent the SetSystemTime action to the server")]
		public bool SetSystemTime([FromBody] SetSystemTime action)
		{
			return _actionSender.SendAction(action);
		}

		[HttpPost("Video/SetTestPictureMode")]
		[SwaggerOperation(Summary = "Send SetTestPictureMode action", OperationId = "SendSetTestPictureMode")]
		[SwaggerResponse(200, "Successfully sent the SetTestPictureMode action to the server")]
		public bool SetTestPictureMode([FromBody] SetTestPictureMode action)
		{
			return _actionSender.SendAction(action);
		}

		/// <summary>
		/// This is the last endpoint in this part of the class; a new action type is added by
		/// copying this block and changing all four matching names together.
		/// </summary>
		[HttpPost("Video/VCASetArmed")]
		[SwaggerOperation(Summary = "Send VCASetArmed action", OperationId = "SendVCASetArmed")]
		[SwaggerResponse(200, "Successfully sent the VCASetArmed action to the server")]
		public bool VCASetArmed([FromBody] VCASetArmed action)
		{
			return _actionSender.SendAction(action);
		}
	}
}
