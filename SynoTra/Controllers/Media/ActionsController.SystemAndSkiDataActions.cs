/*
 * Exposes one HTTP POST endpoint for each action type from the Ellevia System namespace, plus one
 * from the SkiData namespace. Each endpoint binds the JSON request body to its action type and
 * hands that object, unchanged, to the shared _actionSender field. The bool that SendAction
 * returns becomes the response body. Endpoints keep no state of their own and do not depend on
 * each other, so this code requires no order of calls between them. Adding a new action means
 * copying one method and giving it a unique route and OperationId.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.Annotations;

using SynoTra.Business.Core;
using SynoTra.Business.Core.Services;

using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.SkiData;

namespace SynoTra.Controllers.Media;

partial class ActionsController
{
    /// <summary>
    /// Send GHealthAlarm action
    /// </summary>
    [HttpPost("System/GHealthAlarm")]
    [SwaggerOperation(
      Summary = "Send GHealthAlarm action",
      OperationId = "SendGHealthAlarm")]
    [SwaggerResponse(200, "Successfully sent the GHealthAlarm action to the server")]
    public bool GHealthAlarm([FromBody] ALVEZO.Ellevia.Actions.System.GHealthAlarm action)
    {
      // The bound action goes straight to the sender. Because the method returns a plain bool,
      // ASP.NET Core writes it as the body of a 200 response, so a false from SendAction still
      // arrives as HTTP 200 and callers must read the body to see it.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send GPSResult action
    /// </summary>
    [HttpPost("System/GPSResult")]
    [SwaggerOperation(
      Summary = "Send GPSResult action",
      OperationId = "SendGPSResult")]
    [SwaggerResponse(200, "Successfully sent the GPSResult action to the server")]
    public bool GPSResult([FromBody] ALVEZO.Ellevia.Actions.System.GPSResult action)
    {
      // Nothing here checks the bound object for null or missing fields. Whatever the model binder
      // produced from the System/GPSResult body is what the sender receives.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send GPSStatus action
    /// </summary>
    [HttpPost("System/GPSStatus")]
    [SwaggerOperation(
      Summary = "Send GPSStatus action",
      OperationId = "SendGPSStatus")]
    [SwaggerResponse(200, "Successfully sent the GPSStatus action to the server")]
    public bool GPSStatus([FromBody] ALVEZO.Ellevia.Actions.System.GPSStatus action)
    {
      // Exceptions thrown by SendAction are not caught in this method. They leave the endpoint as
      // errors instead of being turned into a false result.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send InfoEvent action
    /// </summary>
    [HttpPost("System/InfoEvent")]
    [SwaggerOperation(
      Summary = "Send InfoEvent action",
      OperationId = "SendInfoEvent")]
    [SwaggerResponse(200, "Successfully sent the InfoEvent action to the server")]
    public bool InfoEvent([FromBody] ALVEZO.Ellevia.Actions.System.InfoEvent action)
    {
      // The template "System/InfoEvent" does not start with a slash, so it is combined with any
      // route template on the controller rather than used as an absolute path.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send IPSwitchOperation action
    /// </summary>
    [HttpPost("System/IPSwitchOperation")]
    [SwaggerOperation(
      Summary = "Send IPSwitchOperation action",
      OperationId = "SendIPSwitchOperation")]
    [SwaggerResponse(200, "Successfully sent the IPSwitchOperation action to the server")]
    public bool IPSwitchOperation([FromBody] ALVEZO.Ellevia.Actions.System.IPSwitchOperation action)
    {
      // The body is deserialized into the IPSwitchOperation type named by its full namespace, so
      // the JSON property names must match that type's members.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send KeepAliveSignal action
    /// </summary>
    [HttpPost("System/KeepAliveSignal")]
    [SwaggerOperation(
      Summary = "Send KeepAliveSignal action",
      OperationId = "SendKeepAliveSignal")]
    [SwaggerResponse(200, "Successfully sent the KeepAliveSignal action to the server")]
    public bool KeepAliveSignal([FromBody] ALVEZO.Ellevia.Actions.System.KeepAliveSignal action)
    {
      // Each POST forwards exactly one action. Repeated keep-alive posts are sent one by one, with
      // no throttling, merging or timing done here.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send KillAllEvents action
    /// </summary>
    [HttpPost("System/KillAllEvents")]
    [SwaggerOperation(
      Summary = "Send KillAllEvents action",
      OperationId = "SendKillAllEvents")]
    [SwaggerResponse(200, "Successfully sent the KillAllEvents action to the server")]
    public bool KillAllEvents([FromBody] ALVEZO.Ellevia.Actions.System.KillAllEvents action)
    {
      // The endpoint adds no route or query values of its own. Everything the sender receives for
      // KillAllEvents comes from the request body.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send KillEvent action
    /// </summary>
    [HttpPost("System/KillEvent")]
    [SwaggerOperation(
      Summary = "Send KillEvent action",
      OperationId = "SendKillEvent")]
    [SwaggerResponse(200, "Successfully sent the KillEvent action to the server")]
    public bool KillEvent([FromBody] ALVEZO.Ellevia.Actions.System.KillEvent action)
    {
      // The OperationId "SendKillEvent" has to stay distinct from "SendKillEventByID" and the
      // rest, because Swagger-generated clients name their methods from it. Renaming it changes
      // those client method names.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send KillEventByID action
    /// </summary>
    [HttpPost("System/KillEventByID")]
    [SwaggerOperation(
      Summary = "Send KillEventByID action",
      OperationId = "SendKillEventByID")]
    [SwaggerResponse(200, "Successfully sent the KillEventByID action to the server")]
    public bool KillEventByID([FromBody] ALVEZO.Ellevia.Actions.System.KillEventByID action)
    {
      // This route differs from KillEvent only by its suffix and binds a different type. A
      // KillEvent-shaped body posted here is read as KillEventByID, and under default serializer
      // settings any properties that type lacks are ignored.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send LiveCheck action
    /// </summary>
    [HttpPost("System/LiveCheck")]
    [SwaggerOperation(
      Summary = "Send LiveCheck action",
      OperationId = "SendLiveCheck")]
    [SwaggerResponse(200, "Successfully sent the LiveCheck action to the server")]
    public bool LiveCheck([FromBody] ALVEZO.Ellevia.Actions.System.LiveCheck action)
    {
      // The result reflects only what SendAction reports. This method itself reads no reply and
      // returns nothing beyond that one value.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send LiveStreamProxyConnectionCount action
    /// </summary>
    [HttpPost("System/LiveStreamProxyConnectionCount")]
    [SwaggerOperation(
      Summary = "Send LiveStreamProxyConnectionCount action",
      OperationId = "SendLiveStreamProxyConnectionCount")]
    [SwaggerResponse(200, "Successfully sent the LiveStreamProxyConnectionCount action to the server")]
    public bool LiveStreamProxyConnectionCount([FromBody] ALVEZO.Ellevia.Actions.System.LiveStreamProxyConnectionCount action)
    {
      // The method is synchronous, returning bool rather than Task, so the request thread stays
      // occupied for as long as SendAction runs.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send RedundantPowerFailure action
    /// </summary>
    [HttpPost("System/RedundantPowerFailure")]
    [SwaggerOperation(
      Summary = "Send RedundantPowerFailure action",
      OperationId = "SendRedundantPowerFailure")]
    [SwaggerResponse(200, "Successfully sent the RedundantPowerFailure action to the server")]
    public bool RedundantPowerFailure([FromBody] ALVEZO.Ellevia.Actions.System.RedundantPowerFailure action)
    {
      // RedundantPowerFailure and RedundantPowerOk are separate endpoints with separate types. The
      // controller does not track which one was sent last, so pairing them is left to the caller.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send RedundantPowerOk action
    /// </summary>
    [HttpPost("System/RedundantPowerOk")]
    [SwaggerOperation(
      Summary = "Send RedundantPowerOk action",
      OperationId = "SendRedundantPowerOk")]
    [SwaggerResponse(200, "Successfully sent the RedundantPowerOk action to the server")]
    public bool RedundantPowerOk([FromBody] ALVEZO.Ellevia.Actions.System.RedundantPowerOk action)
    {
      // This is forwarded exactly like its failure counterpart. A 200 response whose body is false
      // means the sender reported that it did not send the action.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send ReplicationFinished action
    /// </summary>
    [HttpPost("System/ReplicationFinished")]
    [SwaggerOperation(
      Summary = "Send ReplicationFinished action",
      OperationId = "SendReplicationFinished")]
    [SwaggerResponse(200, "Successfully sent the ReplicationFinished action to the server")]
    public bool ReplicationFinished([FromBody] ALVEZO.Ellevia.Actions.System.ReplicationFinished action)
    {
      // The four Replication endpoints (Started, Progress, Finished and Stopped) are independent.
      // No check here requires Started before Progress or Finished.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send ReplicationProgress action
    /// </summary>
    [HttpPost("System/ReplicationProgress")]
    [SwaggerOperation(
      Summary = "Send ReplicationProgress action",
      OperationId = "SendReplicationProgress")]
    [SwaggerResponse(200, "Successfully sent the ReplicationProgress action to the server")]
    public bool ReplicationProgress([FromBody] ALVEZO.Ellevia.Actions.System.ReplicationProgress action)
    {
      // Any values in the progress body pass through without range or consistency checks.
      // Out-of-range numbers reach the sender unchanged.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send ReplicationStarted action
    /// </summary>
    [HttpPost("System/ReplicationStarted")]
    [SwaggerOperation(
      Summary = "Send ReplicationStarted action",
      OperationId = "SendReplicationStarted")]
    [SwaggerResponse(200, "Successfully sent the ReplicationStarted action to the server")]
    public bool ReplicationStarted([FromBody] ALVEZO.Ellevia.Actions.System.ReplicationStarted action)
    {
      // Starting a replication through this endpoint records nothing locally. A later
      // ReplicationStopped or ReplicationFinished call is not matched against this one.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send ReplicationStopped action
    /// </summary>
    [HttpPost("System/ReplicationStopped")]
    [SwaggerOperation(
      Summary = "Send ReplicationStopped action",
      OperationId = "SendReplicationStopped")]
    [SwaggerResponse(200, "Successfully sent the ReplicationStopped action to the server")]
    public bool ReplicationStopped([FromBody] ALVEZO.Ellevia.Actions.System.ReplicationStopped action)
    {
      // Stopping is forwarded on its own terms and does not look up any earlier ReplicationStarted
      // call.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SetClock action
    /// </summary>
    [HttpPost("System/SetClock")]
    [SwaggerOperation(
      Summary = "Send SetClock action",
      OperationId = "SendSetClock")]
    [SwaggerResponse(200, "Successfully sent the SetClock action to the server")]
    public bool SetClock([FromBody] ALVEZO.Ellevia.Actions.System.SetClock action)
    {
      // The SetClock body is forwarded without being compared with or converted to the host's
      // clock. Any time values are sent as deserialized.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SetupChanged action
    /// </summary>
    [HttpPost("System/SetupChanged")]
    [SwaggerOperation(
      Summary = "Send SetupChanged action",
      OperationId = "SendSetupChanged")]
    [SwaggerResponse(200, "Successfully sent the SetupChanged action to the server")]
    public bool SetupChanged([FromBody] ALVEZO.Ellevia.Actions.System.SetupChanged action)
    {
      // Only the action is forwarded. No local configuration is reloaded or cached as a result of
      // this call.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SetupUploadProgress action
    /// </summary>
    [HttpPost("System/SetupUploadProgress")]
    [SwaggerOperation(
      Summary = "Send SetupUploadProgress action",
      OperationId = "SendSetupUploadProgress")]
    [SwaggerResponse(200, "Successfully sent the SetupUploadProgress action to the server")]
    public bool SetupUploadProgress([FromBody] ALVEZO.Ellevia.Actions.System.SetupUploadProgress action)
    {
      // Each progress report is forwarded as its own request. Nothing here orders, collects or
      // deduplicates successive reports.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SetWatchdog action
    /// </summary>
    [HttpPost("System/SetWatchdog")]
    [SwaggerOperation(
      Summary = "Send SetWatchdog action",
      OperationId = "SendSetWatchdog")]
    [SwaggerResponse(200, "Successfully sent the SetWatchdog action to the server")]
    public bool SetWatchdog([FromBody] ALVEZO.Ellevia.Actions.System.SetWatchdog action)
    {
      // The watchdog action is passed through as is. This controller starts no timer and keeps no
      // watchdog state of its own.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SMRPViewerCleared action
    /// </summary>
    [HttpPost("System/SMRPViewerCleared")]
    [SwaggerOperation(
      Summary = "Send SMRPViewerCleared action",
      OperationId = "SendSMRPViewerCleared")]
    [SwaggerResponse(200, "Successfully sent the SMRPViewerCleared action to the server")]
    public bool SMRPViewerCleared([FromBody] ALVEZO.Ellevia.Actions.System.SMRPViewerCleared action)
    {
      // This is forwarded without checking whether a matching SMRPViewerConnected was posted
      // first.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SMRPViewerConnected action
    /// </summary>
    [HttpPost("System/SMRPViewerConnected")]
    [SwaggerOperation(
      Summary = "Send SMRPViewerConnected action",
      OperationId = "SendSMRPViewerConnected")]
    [SwaggerResponse(200, "Successfully sent the SMRPViewerConnected action to the server")]
    public bool SMRPViewerConnected([FromBody] ALVEZO.Ellevia.Actions.System.SMRPViewerConnected action)
    {
      // Like the other notification endpoints, this returns only the sender's bool and keeps no
      // record of connected viewers.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SMTPMailSend action
    /// </summary>
    [HttpPost("System/SMTPMailSend")]
    [SwaggerOperation(
      Summary = "Send SMTPMailSend action",
      OperationId = "SendSMTPMailSend")]
    [SwaggerResponse(200, "Successfully sent the SMTPMailSend action to the server")]
    public bool SMTPMailSend([FromBody] ALVEZO.Ellevia.Actions.System.SMTPMailSend action)
    {
      // Posting this endpoint only forwards the action object. This method composes no mail and
      // opens no SMTP connection itself.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send StartEvent action
    /// </summary>
    [HttpPost("System/StartEvent")]
    [SwaggerOperation(
      Summary = "Send StartEvent action",
      OperationId = "SendStartEvent")]
    [SwaggerResponse(200, "Successfully sent the StartEvent action to the server")]
    public bool StartEvent([FromBody] ALVEZO.Ellevia.Actions.System.StartEvent action)
    {
      // Every call forwards a new StartEvent action. Sending the same body twice results in two
      // SendAction calls, with no duplicate check here.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send StopAllEvents action
    /// </summary>
    [HttpPost("System/StopAllEvents")]
    [SwaggerOperation(
      Summary = "Send StopAllEvents action",
      OperationId = "SendStopAllEvents")]
    [SwaggerResponse(200, "Successfully sent the StopAllEvents action to the server")]
    public bool StopAllEvents([FromBody] ALVEZO.Ellevia.Actions.System.StopAllEvents action)
    {
      // Like KillAllEvents, this carries no route or query values. The body alone decides what the
      // sender receives.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send StopEvent action
    /// </summary>
    [HttpPost("System/StopEvent")]
    [SwaggerOperation(
      Summary = "Send StopEvent action",
      OperationId = "SendStopEvent")]
    [SwaggerResponse(200, "Successfully sent the StopEvent action to the server")]
    public bool StopEvent([FromBody] ALVEZO.Ellevia.Actions.System.StopEvent action)
    {
      // StopEvent and StopEventByID bind different types. The client has to choose the route that
      // matches the body it builds.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send StopEventByID action
    /// </summary>
    [HttpPost("System/StopEventByID")]
    [SwaggerOperation(
      Summary = "Send StopEventByID action",
      OperationId = "SendStopEventByID")]
    [SwaggerResponse(200, "Successfully sent the StopEventByID action to the server")]
    public bool StopEventByID([FromBody] ALVEZO.Ellevia.Actions.System.StopEventByID action)
    {
      // The ID comes from the body, not from the route. It is not parsed or validated before the
      // action is sent.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemError action
    /// </summary>
    [HttpPost("System/SystemError")]
    [SwaggerOperation(
      Summary = "Send SystemError action",
      OperationId = "SendSystemError")]
    [SwaggerResponse(200, "Successfully sent the SystemError action to the server")]
    public bool SystemError([FromBody] ALVEZO.Ellevia.Actions.System.SystemError action)
    {
      // An error action is forwarded like any other. This method does not log it or change the
      // HTTP status code because of it.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemInfo action
    /// </summary>
    [HttpPost("System/SystemInfo")]
    [SwaggerOperation(
      Summary = "Send SystemInfo action",
      OperationId = "SendSystemInfo")]
    [SwaggerResponse(200, "Successfully sent the SystemInfo action to the server")]
    public bool SystemInfo([FromBody] ALVEZO.Ellevia.Actions.System.SystemInfo action)
    {
      // The body is relayed unchanged. The response carries only the send result, not any system
      // information.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemSettingsChanged action
    /// </summary>
    [HttpPost("System/SystemSettingsChanged")]
    [SwaggerOperation(
      Summary = "Send SystemSettingsChanged action",
      OperationId = "SendSystemSettingsChanged")]
    [SwaggerResponse(200, "Successfully sent the SystemSettingsChanged action to the server")]
    public bool SystemSettingsChanged([FromBody] ALVEZO.Ellevia.Actions.System.SystemSettingsChanged action)
    {
      // Only the notification is forwarded. This controller applies no settings and keeps none in
      // memory.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemStarted action
    /// </summary>
    [HttpPost("System/SystemStarted")]
    [SwaggerOperation(
      Summary = "Send SystemStarted action",
      OperationId = "SendSystemStarted")]
    [SwaggerResponse(200, "Successfully sent the SystemStarted action to the server")]
    public bool SystemStarted([FromBody] ALVEZO.Ellevia.Actions.System.SystemStarted action)
    {
      // This can be posted at any time. No check here ties it to an earlier SystemTerminating call
      // or to the host's own startup.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemTerminating action
    /// </summary>
    [HttpPost("System/SystemTerminating")]
    [SwaggerOperation(
      Summary = "Send SystemTerminating action",
      OperationId = "SendSystemTerminating")]
    [SwaggerResponse(200, "Successfully sent the SystemTerminating action to the server")]
    public bool SystemTerminating([FromBody] ALVEZO.Ellevia.Actions.System.SystemTerminating action)
    {
      // Posting this does not stop this web application. It only forwards the action through the
      // sender.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemTimerStart action
    /// </summary>
    [HttpPost("System/SystemTimerStart")]
    [SwaggerOperation(
      Summary = "Send SystemTimerStart action",
      OperationId = "SendSystemTimerStart")]
    [SwaggerResponse(200, "Successfully sent the SystemTimerStart action to the server")]
    public bool SystemTimerStart([FromBody] ALVEZO.Ellevia.Actions.System.SystemTimerStart action)
    {
      // Timer start and stop are separate, independent endpoints. Nothing here keeps track of
      // which timers are running.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemTimerStop action
    /// </summary>
    [HttpPost("System/SystemTimerStop")]
    [SwaggerOperation(
      Summary = "Send SystemTimerStop action",
      OperationId = "SendSystemTimerStop")]
    [SwaggerResponse(200, "Successfully sent the SystemTimerStop action to the server")]
    public bool SystemTimerStop([FromBody] ALVEZO.Ellevia.Actions.System.SystemTimerStop action)
    {
      // This is forwarded without checking that a matching SystemTimerStart was posted earlier.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SystemWarning action
    /// </summary>
    [HttpPost("System/SystemWarning")]
    [SwaggerOperation(
      Summary = "Send SystemWarning action",
      OperationId = "SendSystemWarning")]
    [SwaggerResponse(200, "Successfully sent the SystemWarning action to the server")]
    public bool SystemWarning([FromBody] ALVEZO.Ellevia.Actions.System.SystemWarning action)
    {
      // Warnings use the same path as SystemError: they are bound, passed to SendAction, and
      // answered with its bool.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send TransferBinaryBuffer action
    /// </summary>
    [HttpPost("System/TransferBinaryBuffer")]
    [SwaggerOperation(
      Summary = "Send TransferBinaryBuffer action",
      OperationId = "SendTransferBinaryBuffer")]
    [SwaggerResponse(200, "Successfully sent the TransferBinaryBuffer action to the server")]
    public bool TransferBinaryBuffer([FromBody] ALVEZO.Ellevia.Actions.System.TransferBinaryBuffer action)
    {
      // Any binary payload has to travel inside the JSON body, in whatever form the bound type's
      // properties accept. The request is not read as a raw byte stream.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send TransferBinaryChannelBuffer action
    /// </summary>
    [HttpPost("System/TransferBinaryChannelBuffer")]
    [SwaggerOperation(
      Summary = "Send TransferBinaryChannelBuffer action",
      OperationId = "SendTransferBinaryChannelBuffer")]
    [SwaggerResponse(200, "Successfully sent the TransferBinaryChannelBuffer action to the server")]
    public bool TransferBinaryChannelBuffer([FromBody] ALVEZO.Ellevia.Actions.System.TransferBinaryChannelBuffer action)
    {
      // This behaves like TransferBinaryBuffer but binds the channel variant of the type. Posting
      // a body to the wrong one of these two routes binds it into the wrong shape.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send UserLogin action
    /// </summary>
    [HttpPost("System/UserLogin")]
    [SwaggerOperation(
      Summary = "Send UserLogin action",
      OperationId = "SendUserLogin")]
    [SwaggerResponse(200, "Successfully sent the UserLogin action to the server")]
    public bool UserLogin([FromBody] ALVEZO.Ellevia.Actions.System.UserLogin action)
    {
      // This forwards a login action. It does not authenticate the HTTP caller or change the
      // identity of the current request.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send UserLoginFailed action
    /// </summary>
    [HttpPost("System/UserLoginFailed")]
    [SwaggerOperation(
      Summary = "Send UserLoginFailed action",
      OperationId = "SendUserLoginFailed")]
    [SwaggerResponse(200, "Successfully sent the UserLoginFailed action to the server")]
    public bool UserLoginFailed([FromBody] ALVEZO.Ellevia.Actions.System.UserLoginFailed action)
    {
      // A failed-login action is forwarded only. No counter or lockout is kept in this controller.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send UserLogout action
    /// </summary>
    [HttpPost("System/UserLogout")]
    [SwaggerOperation(
      Summary = "Send UserLogout action",
      OperationId = "SendUserLogout")]
    [SwaggerResponse(200, "Successfully sent the UserLogout action to the server")]
    public bool UserLogout([FromBody] ALVEZO.Ellevia.Actions.System.UserLogout action)
    {
      // Like UserLogin, this leaves the HTTP caller's own session and identity untouched and only
      // sends the action.
      return _actionSender.SendAction(action);
    }
    /// <summary>
    /// Send SkidataControl action
    /// </summary>
    [HttpPost("SkiData/SkidataControl")]
    [SwaggerOperation(
      Summary = "Send SkidataControl action",
      OperationId = "SendSkidataControl")]
    [SwaggerResponse(200, "Successfully sent the SkidataControl action to the server")]
    public bool SkidataControl([FromBody] ALVEZO.Ellevia.Actions.SkiData.SkidataControl action)
    {
      // SkidataControl is the only endpoint in this file that binds a SkiData type, and its route
      // starts with "SkiData/" instead of "System/". The rest of its path is the same sender call.
      return _actionSender.SendAction(action);
    }
}
