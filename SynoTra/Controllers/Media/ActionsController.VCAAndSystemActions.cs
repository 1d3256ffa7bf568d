/*
 * Exposes one HTTP POST endpoint per VCA and System action type, each binding the JSON request
 * body to that action class and handing it unchanged to the shared _actionSender, whose bool
 * result becomes the response body. The handlers share no state beyond that sender and need no
 * call order. They differ only in route, Swagger metadata and parameter type, and that parameter
 * type alone decides which action class the body is deserialized into. VCA endpoints sit under the
 * "VCA/" route segment and System ones under "System/".
 */
using ALVEZO.Ellevia.Actions.VCA;
using ALVEZO.Ellevia.Actions.System;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace SynoTra.Controllers.Media;

public partial class ActionsController : ControllerBase
{
    // VCA actions

    [SwaggerOperation(Summary = "Send GTectSceneValidationAlarmFinished action", OperationId = "SendGTectSceneValidationAlarmFinished")]
    [SwaggerResponse(200, "Successfully sent the GTectSceneValidationAlarmFinished action to the server")]
    [HttpPost("VCA/GTectSceneValidationAlarmFinished")]
    public bool GTectSceneValidationAlarmFinished([FromBody] GTectSceneValidationAlarmFinished action)
    {
        // The returned bool is serialized as the JSON body true or false. Because the method
        // returns a plain value rather than an action result, the HTTP status is 200 either way,
        // so a client must read the body to learn whether the send succeeded.
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// OperationId must stay unique across the whole API description, since Swagger client
    /// generators name their methods from it; a copied block that keeps an old id produces a
    /// clashing operation.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectSceneValidationReport action", OperationId = "SendGTectSceneValidationReport")]
    [SwaggerResponse(200, "Successfully sent the GTectSceneValidationReport action to the server")]
    [HttpPost("VCA/GTectSceneValidationReport")]
    public bool GTectSceneValidationReport([FromBody] GTectSceneValidationReport action)
    {
        // No validation or mapping happens here: whatever fields the deserializer filled are
        // passed on as they are, so any checks on the action's contents belong to the action type
        // or the sender.
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The route segment repeats the class name, but the HttpPost template, not the method name,
    /// fixes the URL; renaming the method leaves "VCA/GTectVMDAlarm" untouched.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectVMDAlarm action", OperationId = "SendGTectVMDAlarm")]
    [SwaggerResponse(200, "Successfully sent the GTectVMDAlarm action to the server")]
    [HttpPost("VCA/GTectVMDAlarm")]
    public bool GTectVMDAlarm([FromBody] GTectVMDAlarm action)
    {
        // SendAction is called synchronously, so the HTTP request does not complete until it
        // returns.
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Alarm and AlarmFinished are separate endpoints with separate types; nothing here pairs them
    /// or checks that a finish follows a start.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectVMDAlarmFinished action", OperationId = "SendGTectVMDAlarmFinished")]
    [SwaggerResponse(200, "Successfully sent the GTectVMDAlarmFinished action to the server")]
    [HttpPost("VCA/GTectVMDAlarmFinished")]
    public bool GTectVMDAlarmFinished([FromBody] GTectVMDAlarmFinished action)
    {
        // An exception thrown by SendAction is not caught here and propagates into the ASP.NET
        // Core pipeline instead of becoming a false result.
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The parameter type shares its name with this method. That compiles because a type position
    /// looks up only types, so the name resolves to the action class imported from the VCA
    /// namespace.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectVMDInhibitAlarm action", OperationId = "SendGTectVMDInhibitAlarm")]
    [SwaggerResponse(200, "Successfully sent the GTectVMDInhibitAlarm action to the server")]
    [HttpPost("VCA/GTectVMDInhibitAlarm")]
    public bool GTectVMDInhibitAlarm([FromBody] GTectVMDInhibitAlarm action)
    {
        // If a class with this name also existed in the System namespace, the two using directives
        // would make the reference ambiguous and the file would stop compiling.
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Two actions with the same verb and route template would make routing fail with an ambiguous
    /// match at request time, so each new block needs its own template.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectVMDInhibitAlarmFinished action", OperationId = "SendGTectVMDInhibitAlarmFinished")]
    [SwaggerResponse(200, "Successfully sent the GTectVMDInhibitAlarmFinished action to the server")]
    [HttpPost("VCA/GTectVMDInhibitAlarmFinished")]
    public bool GTectVMDInhibitAlarmFinished([FromBody] GTectVMDInhibitAlarmFinished action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Only status 200 is described to Swagger, so generated clients have no declared shape for
    /// error responses.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectVMDReport action", OperationId = "SendGTectVMDReport")]
    [SwaggerResponse(200, "Successfully sent the GTectVMDReport action to the server")]
    [HttpPost("VCA/GTectVMDReport")]
    public bool GTectVMDReport([FromBody] GTectVMDReport action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The VMX group follows the same pattern as VMD: alarm, finished and report each get their own
    /// route and type.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectVMXAlarm action", OperationId = "SendGTectVMXAlarm")]
    [SwaggerResponse(200, "Successfully sent the GTectVMXAlarm action to the server")]
    [HttpPost("VCA/GTectVMXAlarm")]
    public bool GTectVMXAlarm([FromBody] GTectVMXAlarm action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Adding an endpoint means changing four matching places together: the summary, the
    /// OperationId, the route template and the parameter type.
    /// </summary>
    [SwaggerOperation(Summary = "Send GTectVMXAlarmFinished action", OperationId = "SendGTectVMXAlarmFinished")]
    [SwaggerResponse(200, "Successfully sent the GTectVMXAlarmFinished action to the server")]
    [HttpPost("VCA/GTectVMXAlarmFinished")]
    public bool GTectVMXAlarmFinished([FromBody] GTectVMXAlarmFinished action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send GTectVMXReport action", OperationId = "SendGTectVMXReport")]
    [SwaggerResponse(200, "Successfully sent the GTectVMXReport action to the server")]
    [HttpPost("VCA/GTectVMXReport")]
    public bool GTectVMXReport([FromBody] GTectVMXReport action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// [FromBody] allows only one body-bound parameter per action, which is why every handler takes
    /// exactly one action object.
    /// </summary>
    [SwaggerOperation(Summary = "Send IdleObject action", OperationId = "SendIdleObject")]
    [SwaggerResponse(200, "Successfully sent the IdleObject action to the server")]
    [HttpPost("VCA/IdleObject")]
    public bool IdleObject([FromBody] IdleObject action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The body is always deserialized into the declared concrete type, so JSON shaped for another
    /// action is still read as this one, filling only the properties that match.
    /// </summary>
    [SwaggerOperation(Summary = "Send LeaveField action", OperationId = "SendLeaveField")]
    [SwaggerResponse(200, "Successfully sent the LeaveField action to the server")]
    [HttpPost("VCA/LeaveField")]
    public bool LeaveField([FromBody] LeaveField action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// As with the other handlers, the action object reaches the sender exactly as the body
    /// described it.
    /// </summary>
    [SwaggerOperation(Summary = "Send LPRRecognition action", OperationId = "SendLPRRecognition")]
    [SwaggerResponse(200, "Successfully sent the LPRRecognition action to the server")]
    [HttpPost("VCA/LPRRecognition")]
    public bool LPRRecognition([FromBody] LPRRecognition action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Each POST builds a fresh action instance from its body, so nothing carries over between
    /// calls.
    /// </summary>
    [SwaggerOperation(Summary = "Send RemovedObject action", OperationId = "SendRemovedObject")]
    [SwaggerResponse(200, "Successfully sent the RemovedObject action to the server")]
    [HttpPost("VCA/RemovedObject")]
    public bool RemovedObject([FromBody] RemovedObject action)
    {
        return _actionSender.SendAction(action);
    }
    
    
    
    /// <summary>
    /// The VCAAlarm family continues below with one endpoint per VCAAlarm… class, each under its
    /// own route.
    /// </summary>
    [SwaggerOperation(Summary = "Send VCAAlarm action", OperationId = "SendVCAAlarm")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarm action to the server")]
    [HttpPost("VCA/VCAAlarm")]
    public bool VCAAlarm([FromBody] VCAAlarm action)
    {
        return _actionSender.SendAction(action);
    }


    /// <summary>
    /// Counter and count values arrive as whatever numbers the body carries; no range is enforced
    /// here.
    /// </summary>
    [SwaggerOperation(Summary = "Send VCAAlarmCounter action", OperationId = "SendVCAAlarmCounter")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarmCounter action to the server")]
    [HttpPost("VCA/VCAAlarmCounter")]
    public bool VCAAlarmCounter([FromBody] VCAAlarmCounter action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send VCAAlarmCrowdDetected action", OperationId = "SendVCAAlarmCrowdDetected")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarmCrowdDetected action to the server")]
    [HttpPost("VCA/VCAAlarmCrowdDetected")]
    public bool VCAAlarmCrowdDetected([FromBody] VCAAlarmCrowdDetected action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Fire and smoke alarms are separate types and routes, so a client must choose the endpoint
    /// that matches the event it reports.
    /// </summary>
    [SwaggerOperation(Summary = "Send VCAAlarmFire action", OperationId = "SendVCAAlarmFire")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarmFire action to the server")]
    [HttpPost("VCA/VCAAlarmFire")]
    public bool VCAAlarmFire([FromBody] VCAAlarmFire action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send VCAAlarmLoitering action", OperationId = "SendVCAAlarmLoitering")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarmLoitering action to the server")]
    [HttpPost("VCA/VCAAlarmLoitering")]
    public bool VCAAlarmLoitering([FromBody] VCAAlarmLoitering action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The route name and class name stay identical for every VCA endpoint, which keeps the URL
    /// predictable from the type.
    /// </summary>
    [SwaggerOperation(Summary = "Send VCAAlarmObjectInField action", OperationId = "SendVCAAlarmObjectInField")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarmObjectInField action to the server")]
    [HttpPost("VCA/VCAAlarmObjectInField")]
    public bool VCAAlarmObjectInField([FromBody] VCAAlarmObjectInField action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send VCAAlarmSmoke action", OperationId = "SendVCAAlarmSmoke")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarmSmoke action to the server")]
    [HttpPost("VCA/VCAAlarmSmoke")]
    public bool VCAAlarmSmoke([FromBody] VCAAlarmSmoke action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Tampering is handled exactly like the other alarms: one body, one forward, one bool.
    /// </summary>
    [SwaggerOperation(Summary = "Send VCAAlarmTampering action", OperationId = "SendVCAAlarmTampering")]
    [SwaggerResponse(200, "Successfully sent the VCAAlarmTampering action to the server")]
    [HttpPost("VCA/VCAAlarmTampering")]
    public bool VCAAlarmTampering([FromBody] VCAAlarmTampering action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send VCAObjectCount action", OperationId = "SendVCAObjectCount")]
    [SwaggerResponse(200, "Successfully sent the VCAObjectCount action to the server")]
    [HttpPost("VCA/VCAObjectCount")]
    public bool VCAObjectCount([FromBody] VCAObjectCount action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// A false result here still returns 200, so callers must check the body.
    /// </summary>
    [SwaggerOperation(Summary = "Send VCAStoppedVehicle action", OperationId = "SendVCAStoppedVehicle")]
    [SwaggerResponse(200, "Successfully sent the VCAStoppedVehicle action to the server")]
    [HttpPost("VCA/VCAStoppedVehicle")]
    public bool VCAStoppedVehicle([FromBody] VCAStoppedVehicle action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// This is the last VCA endpoint; handlers after it use System types and the "System/" prefix.
    /// </summary>
    [SwaggerOperation(Summary = "Send VCAWrongDirection action", OperationId = "SendVCAWrongDirection")]
    [SwaggerResponse(200, "Successfully sent the VCAWrongDirection action to the server")]
    [HttpPost("VCA/VCAWrongDirection")]
    public bool VCAWrongDirection([FromBody] VCAWrongDirection action)
    {
        return _actionSender.SendAction(action);
    }

    // System actions

    [SwaggerOperation(Summary = "Send BlockingFilterActivate action", OperationId = "SendBlockingFilterActivate")]
    [SwaggerResponse(200, "Successfully sent the BlockingFilterActivate action to the server")]
    [HttpPost("System/BlockingFilterActivate")]
    public bool BlockingFilterActivate([FromBody] BlockingFilterActivate action)
    {
        // System actions take the "System/" route group instead of "VCA/". The action types come
        // from the ALVEZO.Ellevia.Actions.System namespace imported above.
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Activate and deactivate are separate calls; this controller keeps no record of which one
    /// came last.
    /// </summary>
    [SwaggerOperation(Summary = "Send BlockingFilterDeactivate action", OperationId = "SendBlockingFilterDeactivate")]
    [SwaggerResponse(200, "Successfully sent the BlockingFilterDeactivate action to the server")]
    [HttpPost("System/BlockingFilterDeactivate")]
    public bool BlockingFilterDeactivate([FromBody] BlockingFilterDeactivate action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The body is bound like any other action and passed along without being inspected.
    /// </summary>
    [SwaggerOperation(Summary = "Send CANBusData action", OperationId = "SendCANBusData")]
    [SwaggerResponse(200, "Successfully sent the CANBusData action to the server")]
    [HttpPost("System/CANBusData")]
    public bool CANBusData([FromBody] CANBusData action)
    {
        return _actionSender.SendAction(action);
    }
    
    
    /// <summary>
    /// CustomAction and CustomActionEx are distinct types on distinct routes, so a body for one is
    /// not accepted as the other.
    /// </summary>
    [SwaggerOperation(Summary = "Send CustomAction action", OperationId = "SendCustomAction")]
    [SwaggerResponse(200, "Successfully sent the CustomAction action to the server")]
    [HttpPost("System/CustomAction")]
    public bool CustomAction([FromBody] CustomAction action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send CustomActionEx action", OperationId = "SendCustomActionEx")]
    [SwaggerResponse(200, "Successfully sent the CustomActionEx action to the server")]
    [HttpPost("System/CustomActionEx")]
    public bool CustomActionEx([FromBody] CustomActionEx action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// These Database endpoints forward whatever state the body reports; the controller does not
    /// query a database itself.
    /// </summary>
    [SwaggerOperation(Summary = "Send DatabaseReadOnlyModeChanged action", OperationId = "SendDatabaseReadOnlyModeChanged")]
    [SwaggerResponse(200, "Successfully sent the DatabaseReadOnlyModeChanged action to the server")]
    [HttpPost("System/DatabaseReadOnlyModeChanged")]
    public bool DatabaseReadOnlyModeChanged([FromBody] DatabaseReadOnlyModeChanged action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The Channel, Ring and Total variants are three separate types, each with its own route.
    /// </summary>
    [SwaggerOperation(Summary = "Send DatabaseRecordingInfoChannel action", OperationId = "SendDatabaseRecordingInfoChannel")]
    [SwaggerResponse(200, "Successfully sent the DatabaseRecordingInfoChannel action to the server")]
    [HttpPost("System/DatabaseRecordingInfoChannel")]
    public bool DatabaseRecordingInfoChannel([FromBody] DatabaseRecordingInfoChannel action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send DatabaseRecordingInfoRing action", OperationId = "SendDatabaseRecordingInfoRing")]
    [SwaggerResponse(200, "Successfully sent the DatabaseRecordingInfoRing action to the server")]
    [HttpPost("System/DatabaseRecordingInfoRing")]
    public bool DatabaseRecordingInfoRing([FromBody] DatabaseRecordingInfoRing action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send DatabaseRecordingInfoTotal action", OperationId = "SendDatabaseRecordingInfoTotal")]
    [SwaggerResponse(200, "Successfully sent the DatabaseRecordingInfoTotal action to the server")]
    [HttpPost("System/DatabaseRecordingInfoTotal")]
    public bool DatabaseRecordingInfoTotal([FromBody] DatabaseRecordingInfoTotal action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send DatabaseStarted action", OperationId = "SendDatabaseStarted")]
    [SwaggerResponse(200, "Successfully sent the DatabaseStarted action to the server")]
    [HttpPost("System/DatabaseStarted")]
    public bool DatabaseStarted([FromBody] DatabaseStarted action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Event started, stopped and recording-changed actions are independent POSTs; no ordering
    /// between them is enforced here.
    /// </summary>
    [SwaggerOperation(Summary = "Send EventRecordingChanged action", OperationId = "SendEventRecordingChanged")]
    [SwaggerResponse(200, "Successfully sent the EventRecordingChanged action to the server")]
    [HttpPost("System/EventRecordingChanged")]
    public bool EventRecordingChanged([FromBody] EventRecordingChanged action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send EventStarted action", OperationId = "SendEventStarted")]
    [SwaggerResponse(200, "Successfully sent the EventStarted action to the server")]
    [HttpPost("System/EventStarted")]
    public bool EventStarted([FromBody] EventStarted action)
    {
        return _actionSender.SendAction(action);
    }

    [SwaggerOperation(Summary = "Send EventStopped action", OperationId = "SendEventStopped")]
    [SwaggerResponse(200, "Successfully sent the EventStopped action to the server")]
    [HttpPost("System/EventStopped")]
    public bool EventStopped([FromBody] EventStopped action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// Forwarded unchanged, with the sender's bool returned as the response body.
    /// </summary>
    [SwaggerOperation(Summary = "Send FRCNotification action", OperationId = "SendFRCNotification")]
    [SwaggerResponse(200, "Successfully sent the FRCNotification action to the server")]
    [HttpPost("System/FRCNotification")]
    public bool FRCNotification([FromBody] FRCNotification action)
    {
        return _actionSender.SendAction(action);
    }

    /// <summary>
    /// The route keeps the class name's exact casing, "System/GEMOSalarm", so clients must match it
    /// as written.
    /// </summary>
    [SwaggerOperation(Summary = "Send GEMOSalarm action", OperationId = "SendGEMOSalarm")]
    [SwaggerResponse(200, "Successfully sent the GEMOSalarm action to the server")]
    [HttpPost("System/GEMOSalarm")]
    public bool GEMOSalarm([FromBody] GEMOSalarm action)
    {
        // This is the last handler, and like every handler in this file its whole result is the
        // sender's bool.
        return _actionSender.SendAction(action);
    }
}
