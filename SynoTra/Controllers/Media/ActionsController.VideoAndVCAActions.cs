/*
 * Exposes one HTTP POST endpoint per video or video-content-analysis action type. Each endpoint
 * binds the request body to that action's type and hands the object to the _actionSender field,
 * which every part of this partial controller class shares. The methods add no checks, conversion
 * or storage of their own, and the bool that SendAction returns becomes the response body. Routes
 * fall into two groups by their literal prefix, "Video/" and "VCA/". The endpoints share no state
 * beyond that field, so they can be called in any order.
 */
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.Actions.VCA;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace SynoTra.Controllers.Media;

public partial class ActionsController
	: ControllerBase
{
	/// <summary>
	/// Binding uses [FromBody], so the action arrives as the serialized request body, not as query
	/// or route values.
	/// </summary>
	[HttpPost( "Video/VCAStatusAnswer" )]
	[SwaggerOperation(
		Summary = "Send VCAStatusAnswer action",
		OperationId = "SendVCAStatusAnswer" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VCAStatusAnswer action to the server" )]
	public bool VCAStatusAnswer( [FromBody] VCAStatusAnswer action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Returns only what SendAction returned; this method neither waits for nor returns any status
	/// the server might answer with.
	/// </summary>
	[HttpPost( "Video/VCAStatusRequest" )]
	[SwaggerOperation(
		Summary = "Send VCAStatusRequest action",
		OperationId = "SendVCAStatusRequest" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VCAStatusRequest action to the server" )]
	public bool VCAStatusRequest( [FromBody] VCAStatusRequest action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// A false from SendAction still goes out with HTTP 200, so callers must read the boolean body
	/// to detect a send that did not succeed.
	/// </summary>
	[HttpPost( "Video/VideoContrastDetected" )]
	[SwaggerOperation(
		Summary = "Send VideoContrastDetected action",
		OperationId = "SendVideoContrastDetected" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoContrastDetected action to the server" )]
	public bool VideoContrastDetected( [FromBody] VideoContrastDetected action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Route segment, method name, action type and OperationId suffix all match here. Keep them in
	/// step when renaming, since each OperationId must be unique in the Swagger document.
	/// </summary>
	[HttpPost( "Video/VideoContrastFailed" )]
	[SwaggerOperation(
		Summary = "Send VideoContrastFailed action",
		OperationId = "SendVideoContrastFailed" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoContrastFailed action to the server" )]
	public bool VideoContrastFailed( [FromBody] VideoContrastFailed action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Paired with VideoRestored below only by name; nothing here tracks whether an interruption
	/// was reported before a restore.
	/// </summary>
	[HttpPost( "Video/VideoInterrupted" )]
	[SwaggerOperation(
		Summary = "Send VideoInterrupted action",
		OperationId = "SendVideoInterrupted" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoInterrupted action to the server" )]
	public bool VideoInterrupted( [FromBody] VideoInterrupted action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Can be posted without a preceding VideoInterrupted call, because each endpoint forwards its
	/// action independently.
	/// </summary>
	[HttpPost( "Video/VideoRestored" )]
	[SwaggerOperation(
		Summary = "Send VideoRestored action",
		OperationId = "SendVideoRestored" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoRestored action to the server" )]
	public bool VideoRestored( [FromBody] VideoRestored action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// The template has no leading slash, so ASP.NET Core combines it with any route template
	/// declared on the controller class.
	/// </summary>
	[HttpPost( "Video/VideoResult" )]
	[SwaggerOperation(
		Summary = "Send VideoResult action",
		OperationId = "SendVideoResult" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoResult action to the server" )]
	public bool VideoResult( [FromBody] VideoResult action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Whatever brightness value the body carries is forwarded unchanged; this method applies no
	/// range check or clamping.
	/// </summary>
	[HttpPost( "Video/VideoSetImageBrightness" )]
	[SwaggerOperation(
		Summary = "Send VideoSetImageBrightness action",
		OperationId = "SendVideoSetImageBrightness" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoSetImageBrightness action to the server" )]
	public bool VideoSetImageBrightness( [FromBody] VideoSetImageBrightness action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Like the brightness endpoint, contrast values pass through as bound from the body, with no
	/// limits applied here.
	/// </summary>
	[HttpPost( "Video/VideoSetImageContrast" )]
	[SwaggerOperation(
		Summary = "Send VideoSetImageContrast action",
		OperationId = "SendVideoSetImageContrast" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoSetImageContrast action to the server" )]
	public bool VideoSetImageContrast( [FromBody] VideoSetImageContrast action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Saturation follows the same pass-through rule; any bounds must come from the action type or
	/// the receiver.
	/// </summary>
	[HttpPost( "Video/VideoSetImageSaturation" )]
	[SwaggerOperation(
		Summary = "Send VideoSetImageSaturation action",
		OperationId = "SendVideoSetImageSaturation" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoSetImageSaturation action to the server" )]
	public bool VideoSetImageSaturation( [FromBody] VideoSetImageSaturation action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Describes a source change as one action; the controller does not look up or switch any
	/// source itself.
	/// </summary>
	[HttpPost( "Video/VideoSourceChanged" )]
	[SwaggerOperation(
		Summary = "Send VideoSourceChanged action",
		OperationId = "SendVideoSourceChanged" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoSourceChanged action to the server" )]
	public bool VideoSourceChanged( [FromBody] VideoSourceChanged action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Sync detected and sync failed are two separate action types and routes, so a client posts
	/// whichever state applies.
	/// </summary>
	[HttpPost( "Video/VideoSyncDetected" )]
	[SwaggerOperation(
		Summary = "Send VideoSyncDetected action",
		OperationId = "SendVideoSyncDetected" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoSyncDetected action to the server" )]
	public bool VideoSyncDetected( [FromBody] VideoSyncDetected action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Each call makes a single send attempt; retries, if wanted, are left to the caller.
	/// </summary>
	[HttpPost( "Video/VideoSyncFailed" )]
	[SwaggerOperation(
		Summary = "Send VideoSyncFailed action",
		OperationId = "SendVideoSyncFailed" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the VideoSyncFailed action to the server" )]
	public bool VideoSyncFailed( [FromBody] VideoSyncFailed action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// First endpoint of the "VCA/" group. The group comes only from the route string, not from
	/// which imported namespace holds the type.
	/// </summary>
	[HttpPost( "VCA/CrossingLine" )]
	[SwaggerOperation(
		Summary = "Send CrossingLine action",
		OperationId = "SendCrossingLine" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the CrossingLine action to the server" )]
	public bool CrossingLine( [FromBody] CrossingLine action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Both namespaces are imported unqualified, so a type name defined in both would make this
	/// file fail to compile.
	/// </summary>
	[HttpPost( "VCA/E2VCAAlarm" )]
	[SwaggerOperation(
		Summary = "Send E2VCAAlarm action",
		OperationId = "SendE2VCAAlarm" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the E2VCAAlarm action to the server" )]
	public bool E2VCAAlarm( [FromBody] E2VCAAlarm action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Ending an alarm is its own action; nothing here checks that a matching E2VCAAlarm was sent
	/// first.
	/// </summary>
	[HttpPost( "VCA/E2VCAAlarmFinished" )]
	[SwaggerOperation(
		Summary = "Send E2VCAAlarmFinished action",
		OperationId = "SendE2VCAAlarmFinished" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the E2VCAAlarmFinished action to the server" )]
	public bool E2VCAAlarmFinished( [FromBody] E2VCAAlarmFinished action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Reports a counter change as received; the controller keeps no counter of its own to compare
	/// against.
	/// </summary>
	[HttpPost( "VCA/E2VCACounterChanged" )]
	[SwaggerOperation(
		Summary = "Send E2VCACounterChanged action",
		OperationId = "SendE2VCACounterChanged" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the E2VCACounterChanged action to the server" )]
	public bool E2VCACounterChanged( [FromBody] E2VCACounterChanged action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// The counter value in the body is sent as is; zero or negative values are not filtered at
	/// this layer.
	/// </summary>
	[HttpPost( "VCA/E2VCASetCounterValue" )]
	[SwaggerOperation(
		Summary = "Send E2VCASetCounterValue action",
		OperationId = "SendE2VCASetCounterValue" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the E2VCASetCounterValue action to the server" )]
	public bool E2VCASetCounterValue( [FromBody] E2VCASetCounterValue action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Each call sends exactly one action, so several field entries need several requests.
	/// </summary>
	[HttpPost( "VCA/EnterField" )]
	[SwaggerOperation(
		Summary = "Send EnterField action",
		OperationId = "SendEnterField" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the EnterField action to the server" )]
	public bool EnterField( [FromBody] EnterField action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// The enrollment payload is bound in full from the body; its size or content is not inspected
	/// here.
	/// </summary>
	[HttpPost( "VCA/FaceRecEnrollment" )]
	[SwaggerOperation(
		Summary = "Send FaceRecEnrollment action",
		OperationId = "SendFaceRecEnrollment" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the FaceRecEnrollment action to the server" )]
	public bool FaceRecEnrollment( [FromBody] FaceRecEnrollment action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Event, result and enrollment share a prefix but are three independent types with their own
	/// routes.
	/// </summary>
	[HttpPost( "VCA/FaceRecEvent" )]
	[SwaggerOperation(
		Summary = "Send FaceRecEvent action",
		OperationId = "SendFaceRecEvent" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the FaceRecEvent action to the server" )]
	public bool FaceRecEvent( [FromBody] FaceRecEvent action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// The response reports only the send outcome, not anything the recognition produced.
	/// </summary>
	[HttpPost( "VCA/FaceRecResult" )]
	[SwaggerOperation(
		Summary = "Send FaceRecResult action",
		OperationId = "SendFaceRecResult" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the FaceRecResult action to the server" )]
	public bool FaceRecResult( [FromBody] FaceRecResult action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// The method returns bool rather than a Task, so the request waits synchronously until
	/// SendAction returns.
	/// </summary>
	[HttpPost( "VCA/FollowRoute" )]
	[SwaggerOperation(
		Summary = "Send FollowRoute action",
		OperationId = "SendFollowRoute" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the FollowRoute action to the server" )]
	public bool FollowRoute( [FromBody] FollowRoute action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Alarm-start and alarm-finished actions are separate posts; sending them in order is the
	/// caller's job.
	/// </summary>
	[HttpPost( "VCA/GTectADAlarm" )]
	[SwaggerOperation(
		Summary = "Send GTectADAlarm action",
		OperationId = "SendGTectADAlarm" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectADAlarm action to the server" )]
	public bool GTectADAlarm( [FromBody] GTectADAlarm action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Finishing is not linked to a prior GTectADAlarm call by any state in this controller.
	/// </summary>
	[HttpPost( "VCA/GTectADAlarmFinished" )]
	[SwaggerOperation(
		Summary = "Send GTectADAlarmFinished action",
		OperationId = "SendGTectADAlarmFinished" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectADAlarmFinished action to the server" )]
	public bool GTectADAlarmFinished( [FromBody] GTectADAlarmFinished action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Reports travel the same path as alarms: bind the body, send, return the bool.
	/// </summary>
	[HttpPost( "VCA/GTectADReport" )]
	[SwaggerOperation(
		Summary = "Send GTectADReport action",
		OperationId = "SendGTectADReport" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectADReport action to the server" )]
	public bool GTectADReport( [FromBody] GTectADReport action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// The AI alarm type is distinct from the AD alarm type above, with its own route and
	/// OperationId.
	/// </summary>
	[HttpPost( "VCA/GTectAIAlarm" )]
	[SwaggerOperation(
		Summary = "Send GTectAIAlarm action",
		OperationId = "SendGTectAIAlarm" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAIAlarm action to the server" )]
	public bool GTectAIAlarm( [FromBody] GTectAIAlarm action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Mirrors GTectADAlarmFinished for the AI alarm; no shared state couples the two.
	/// </summary>
	[HttpPost( "VCA/GTectAIAlarmFinished" )]
	[SwaggerOperation(
		Summary = "Send GTectAIAlarmFinished action",
		OperationId = "SendGTectAIAlarmFinished" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAIAlarmFinished action to the server" )]
	public bool GTectAIAlarmFinished( [FromBody] GTectAIAlarmFinished action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Sends info as an action; this method does not correlate it with any earlier
	/// GTectAIInfoRequest.
	/// </summary>
	[HttpPost( "VCA/GTectAIInfo" )]
	[SwaggerOperation(
		Summary = "Send GTectAIInfo action",
		OperationId = "SendGTectAIInfo" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAIInfo action to the server" )]
	public bool GTectAIInfo( [FromBody] GTectAIInfo action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// A request action yields only the send flag here, not the requested information.
	/// </summary>
	[HttpPost( "VCA/GTectAIInfoRequest" )]
	[SwaggerOperation(
		Summary = "Send GTectAIInfoRequest action",
		OperationId = "SendGTectAIInfoRequest" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAIInfoRequest action to the server" )]
	public bool GTectAIInfoRequest( [FromBody] GTectAIInfoRequest action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Object counts are forwarded unchanged; no summing or comparison happens in this method.
	/// </summary>
	[HttpPost( "VCA/GTectAIObjectCount" )]
	[SwaggerOperation(
		Summary = "Send GTectAIObjectCount action",
		OperationId = "SendGTectAIObjectCount" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAIObjectCount action to the server" )]
	public bool GTectAIObjectCount( [FromBody] GTectAIObjectCount action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Same pass-through pattern; this method keeps no reference to the action after the call.
	/// </summary>
	[HttpPost( "VCA/GTectAIReport" )]
	[SwaggerOperation(
		Summary = "Send GTectAIReport action",
		OperationId = "SendGTectAIReport" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAIReport action to the server" )]
	public bool GTectAIReport( [FromBody] GTectAIReport action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// A failover notification is only relayed; this controller performs no failover itself.
	/// </summary>
	[HttpPost( "VCA/GTectAnalyticsFailoverNotification" )]
	[SwaggerOperation(
		Summary = "Send GTectAnalyticsFailoverNotification action",
		OperationId = "SendGTectAnalyticsFailoverNotification" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAnalyticsFailoverNotification action to the server" )]
	public bool GTectAnalyticsFailoverNotification( [FromBody] GTectAnalyticsFailoverNotification action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// The returned bool is whatever SendAction returns, not a health result computed here.
	/// </summary>
	[HttpPost( "VCA/GTectAnalyticsLiveCheck" )]
	[SwaggerOperation(
		Summary = "Send GTectAnalyticsLiveCheck action",
		OperationId = "SendGTectAnalyticsLiveCheck" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectAnalyticsLiveCheck action to the server" )]
	public bool GTectAnalyticsLiveCheck( [FromBody] GTectAnalyticsLiveCheck action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Distinct from VideoContrastFailed in the "Video/" group; clients must pick the route
	/// matching the action type they hold.
	/// </summary>
	[HttpPost( "VCA/GTectContrastFailed" )]
	[SwaggerOperation(
		Summary = "Send GTectContrastFailed action",
		OperationId = "SendGTectContrastFailed" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectContrastFailed action to the server" )]
	public bool GTectContrastFailed( [FromBody] GTectContrastFailed action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Counterpart of GTectContrastFailed only by name; either can be sent at any time.
	/// </summary>
	[HttpPost( "VCA/GTectContrastOK" )]
	[SwaggerOperation(
		Summary = "Send GTectContrastOK action",
		OperationId = "SendGTectContrastOK" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectContrastOK action to the server" )]
	public bool GTectContrastOK( [FromBody] GTectContrastOK action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Report actions are forwarded like alarms; the SwaggerResponse documents only the 200 case.
	/// </summary>
	[HttpPost( "VCA/GTectContrastReport" )]
	[SwaggerOperation(
		Summary = "Send GTectContrastReport action",
		OperationId = "SendGTectContrastReport" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectContrastReport action to the server" )]
	public bool GTectContrastReport( [FromBody] GTectContrastReport action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Dual-sensor alarms follow the same start-and-finish split as the other alarm types.
	/// </summary>
	[HttpPost( "VCA/GTectDualSensorAlarm" )]
	[SwaggerOperation(
		Summary = "Send GTectDualSensorAlarm action",
		OperationId = "SendGTectDualSensorAlarm" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectDualSensorAlarm action to the server" )]
	public bool GTectDualSensorAlarm( [FromBody] GTectDualSensorAlarm action )
		=> _actionSender.SendAction( action );
	
	/// <summary>
	/// Ends a dual-sensor alarm through a separate request; no open-alarm bookkeeping exists here.
	/// </summary>
	[HttpPost( "VCA/GTectDualSensorAlarmFinished" )]
	[SwaggerOperation(
		Summary = "Send GTectDualSensorAlarmFinished action",
		OperationId = "SendGTectDualSensorAlarmFinished" )]
	[SwaggerResponse( StatusCodes.Status200OK, @"Successfully sent the GTectDualSensorAlarmFinished action to the server" )]
	public bool GTectDualSensorAlarmFinished( [FromBody] GTectDualSensorAlarmFinished action )
		=> _actionSender.SendAction( action );

	/// <summary>
	/// Formatted differently from its neighbours but behaves the same: bind the body, call
	/// SendAction, return its bool.
	/// </summary>
	[HttpPost( "VCA/GTectSceneValidationAlarm" )]
	[SwaggerOperation( Summary           = "Send GTectSceneValidationAlarm action",
					   OperationId       = "SendGTectSceneValidationAlarm" )]
	[SwaggerResponse( StatusCodes.Status200OK,
					  @"Successfully sent the GTectSceneValidationAlarm action to the server" )]
	public bool GTectSceneValidationAlarm( [FromBody] GTectSceneValidationAlarm action )
		=> _actionSender.SendAction( action );
}
