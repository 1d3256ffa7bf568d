/*
 * Exposes one HTTP POST endpoint for each backup, audio and ATM action type, grouped under the
 * route prefixes Backup/, Audio/ and ATM/. Each endpoint binds the JSON request body to its own
 * action type and passes it straight to the shared _actionSender field. The bool that SendAction
 * returns becomes the response body. No endpoint keeps state, checks the payload or depends on
 * another call, so requests can arrive in any order and run at the same time against the same
 * sender.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;
using SynoTra.Business.Core.Services;
using Microsoft.AspNetCore.Authorization;
using Swashbuckle.AspNetCore.Annotations;
using SynoTra.Models;

namespace SynoTra.Controllers.Media
{
    public partial class ActionsController : ControllerBase
    {
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupCapacityMonitoringCapacityWarning"), SwaggerOperation(Summary = "Send AutoBackupCapacityMonitoringCapacityWarning action", OperationId = "SendAutoBackupCapacityMonitoringCapacityWarning"), SwaggerResponse(200, "Successfully sent the AutoBackupCapacityMonitoringCapacityWarning action to the server")]
        public bool AutoBackupCapacityMonitoringCapacityWarning([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupCapacityMonitoringCapacityWarning action)
        {
            // The bool is written as the body with status 200 whether it is true or false, so
            // callers must read the body rather than the status code.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupCapacityMonitoringFileAutoDeleted"), SwaggerOperation(Summary = "Send AutoBackupCapacityMonitoringFileAutoDeleted action", OperationId = "SendAutoBackupCapacityMonitoringFileAutoDeleted"), SwaggerResponse(200, "Successfully sent the AutoBackupCapacityMonitoringFileAutoDeleted action to the server")]
        public bool AutoBackupCapacityMonitoringFileAutoDeleted([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupCapacityMonitoringFileAutoDeleted action)
        {
            // There is no try/catch here, so an exception from SendAction leaves the method and is
            // handled by the request pipeline instead of being turned into false.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupCapacityMonitoringOutOfDiskSpace"), SwaggerOperation(Summary = "Send AutoBackupCapacityMonitoringOutOfDiskSpace action", OperationId = "SendAutoBackupCapacityMonitoringOutOfDiskSpace"), SwaggerResponse(200, "Successfully sent the AutoBackupCapacityMonitoringOutOfDiskSpace action to the server")]
        public bool AutoBackupCapacityMonitoringOutOfDiskSpace([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupCapacityMonitoringOutOfDiskSpace action)
        {
            // The payload is not checked here; any check on its fields happens during model
            // binding or inside SendAction.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupFileDone"), SwaggerOperation(Summary = "Send AutoBackupFileDone action", OperationId = "SendAutoBackupFileDone"), SwaggerResponse(200, "Successfully sent the AutoBackupFileDone action to the server")]
        public bool AutoBackupFileDone([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupFileDone action)
        {
            // Started, Progress and Done are separate stateless endpoints, and nothing here checks
            // their order, so a Done posted without a Started is forwarded as it is.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupFileProgress"), SwaggerOperation(Summary = "Send AutoBackupFileProgress action", OperationId = "SendAutoBackupFileProgress"), SwaggerResponse(200, "Successfully sent the AutoBackupFileProgress action to the server")]
        public bool AutoBackupFileProgress([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupFileProgress action)
        {
            // Each progress report is its own request and its own SendAction call, so nothing here
            // batches or drops repeated reports: five posts produce five sends.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupFileStarted"), SwaggerOperation(Summary = "Send AutoBackupFileStarted action", OperationId = "SendAutoBackupFileStarted"), SwaggerResponse(200, "Successfully sent the AutoBackupFileStarted action to the server")]
        public bool AutoBackupFileStarted([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupFileStarted action)
        {
            // The URL comes from the HttpPost template, not the method name: renaming the method
            // keeps the URL, while editing the template changes the public route.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupOperationDone"), SwaggerOperation(Summary = "Send AutoBackupOperationDone action", OperationId = "SendAutoBackupOperationDone"), SwaggerResponse(200, "Successfully sent the AutoBackupOperationDone action to the server")]
        public bool AutoBackupOperationDone([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupOperationDone action)
        {
            // OperationId must stay unique in the OpenAPI document, so an endpoint copied from
            // this one needs a new OperationId as well as a new route.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupOperationStarted"), SwaggerOperation(Summary = "Send AutoBackupOperationStarted action", OperationId = "SendAutoBackupOperationStarted"), SwaggerResponse(200, "Successfully sent the AutoBackupOperationStarted action to the server")]
        public bool AutoBackupOperationStarted([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupOperationStarted action)
        {
            // The method is synchronous, so the request waits until SendAction returns before any
            // response is written.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupScheduleDone"), SwaggerOperation(Summary = "Send AutoBackupScheduleDone action", OperationId = "SendAutoBackupScheduleDone"), SwaggerResponse(200, "Successfully sent the AutoBackupScheduleDone action to the server")]
        public bool AutoBackupScheduleDone([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupScheduleDone action)
        {
            // Despite the summary text, nothing is created or stored here; the action exists only
            // as the argument passed to SendAction.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/AutoBackupScheduleStarted"), SwaggerOperation(Summary = "Send AutoBackupScheduleStarted action", OperationId = "SendAutoBackupScheduleStarted"), SwaggerResponse(200, "Successfully sent the AutoBackupScheduleStarted action to the server")]
        public bool AutoBackupScheduleStarted([FromBody] ALVEZO.Ellevia.Actions.Backup.AutoBackupScheduleStarted action)
        {
            // These methods keep no per-request state, so parallel requests reach _actionSender at
            // the same time, and the sender must tolerate concurrent calls.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/BackupEvent"), SwaggerOperation(Summary = "Send BackupEvent action", OperationId = "SendBackupEvent"), SwaggerResponse(200, "Successfully sent the BackupEvent action to the server")]
        public bool BackupEvent([FromBody] ALVEZO.Ellevia.Actions.Backup.BackupEvent action)
        {
            // The parameter type decides how the JSON body is bound, and BackupEvent is a
            // different type from the EventBackup* types below, so their bodies are not
            // interchangeable.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/EventBackupDone"), SwaggerOperation(Summary = "Send EventBackupDone action", OperationId = "SendEventBackupDone"), SwaggerResponse(200, "Successfully sent the EventBackupDone action to the server")]
        public bool EventBackupDone([FromBody] ALVEZO.Ellevia.Actions.Backup.EventBackupDone action)
        {
            // The EventBackup* endpoints mirror the AutoBackup* set but bind to distinct types at
            // distinct URLs, so a client must post to the family its payload belongs to.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/EventBackupFileDone"), SwaggerOperation(Summary = "Send EventBackupFileDone action", OperationId = "SendEventBackupFileDone"), SwaggerResponse(200, "Successfully sent the EventBackupFileDone action to the server")]
        public bool EventBackupFileDone([FromBody] ALVEZO.Ellevia.Actions.Backup.EventBackupFileDone action)
        {
            // Each URL is tied to exactly one action type, so a body posted here is read as
            // EventBackupFileDone whatever type the client meant.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/EventBackupFileProgress"), SwaggerOperation(Summary = "Send EventBackupFileProgress action", OperationId = "SendEventBackupFileProgress"), SwaggerResponse(200, "Successfully sent the EventBackupFileProgress action to the server")]
        public bool EventBackupFileProgress([FromBody] ALVEZO.Ellevia.Actions.Backup.EventBackupFileProgress action)
        {
            // As with the auto-backup progress endpoint, each request yields one send, and the
            // reports reach SendAction in whatever order the requests arrive.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/EventBackupFileStarted"), SwaggerOperation(Summary = "Send EventBackupFileStarted action", OperationId = "SendEventBackupFileStarted"), SwaggerResponse(200, "Successfully sent the EventBackupFileStarted action to the server")]
        public bool EventBackupFileStarted([FromBody] ALVEZO.Ellevia.Actions.Backup.EventBackupFileStarted action)
        {
            // The argument has the static type EventBackupFileStarted, so C# overload resolution
            // picks whichever SendAction overload best fits that type.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/EventBackupStarted"), SwaggerOperation(Summary = "Send EventBackupStarted action", OperationId = "SendEventBackupStarted"), SwaggerResponse(200, "Successfully sent the EventBackupStarted action to the server")]
        public bool EventBackupStarted([FromBody] ALVEZO.Ellevia.Actions.Backup.EventBackupStarted action)
        {
            // SwaggerResponse documents only 200; a 400 from body binding or an error status from
            // an exception does not appear in the generated docs.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Backup/StartAutoBackup"), SwaggerOperation(Summary = "Send StartAutoBackup action", OperationId = "SendStartAutoBackup"), SwaggerResponse(200, "Successfully sent the StartAutoBackup action to the server")]
        public bool StartAutoBackup([FromBody] ALVEZO.Ellevia.Actions.Backup.StartAutoBackup action)
        {
            // This method starts nothing by itself; a true response means only that SendAction
            // returned true for the forwarded StartAutoBackup object.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Audio/ABCConnect"), SwaggerOperation(Summary = "Send ABCConnect action", OperationId = "SendABCConnect"), SwaggerResponse(200, "Successfully sent the ABCConnect action to the server")]
        public bool ABCConnect([FromBody] ALVEZO.Ellevia.Actions.Audio.ABCConnect action)
        {
            // The Audio endpoints start here. Their route prefix is Audio/ while their types come
            // from ALVEZO.Ellevia.Actions.Audio, and new audio actions must keep the route and
            // namespace paired the same way.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Audio/ABCDisconnect"), SwaggerOperation(Summary = "Send ABCDisconnect action", OperationId = "SendABCDisconnect"), SwaggerResponse(200, "Successfully sent the ABCDisconnect action to the server")]
        public bool ABCDisconnect([FromBody] ALVEZO.Ellevia.Actions.Audio.ABCDisconnect action)
        {
            // Connect and Disconnect are independent endpoints with no connection state kept here,
            // so a Disconnect without an earlier Connect is still forwarded.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Audio/ABCPlayFile"), SwaggerOperation(Summary = "Send ABCPlayFile action", OperationId = "SendABCPlayFile"), SwaggerResponse(200, "Successfully sent the ABCPlayFile action to the server")]
        public bool ABCPlayFile([FromBody] ALVEZO.Ellevia.Actions.Audio.ABCPlayFile action)
        {
            // The bound object is forwarded as received; this method neither reads nor checks any
            // of its contents.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("Audio/SensorAudioAlarm"), SwaggerOperation(Summary = "Send SensorAudioAlarm action", OperationId = "SendSensorAudioAlarm"), SwaggerResponse(200, "Successfully sent the SensorAudioAlarm action to the server")]
        public bool SensorAudioAlarm([FromBody] ALVEZO.Ellevia.Actions.Audio.SensorAudioAlarm action)
        {
            // Route, OperationId, Summary and parameter type are written out by hand and none is
            // derived from another, so adding or renaming an endpoint means updating all four
            // together.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ACSAccessDenied"), SwaggerOperation(Summary = "Send ACSAccessDenied action", OperationId = "SendACSAccessDenied"), SwaggerResponse(200, "Successfully sent the ACSAccessDenied action to the server")]
        public bool ACSAccessDenied([FromBody] ALVEZO.Ellevia.Actions.ATM.ACSAccessDenied action)
        {
            // The ACS access actions are routed under ATM/ because their types live in
            // ALVEZO.Ellevia.Actions.ATM. Moving them to another route would change the public URL.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ACSAccessGranted"), SwaggerOperation(Summary = "Send ACSAccessGranted action", OperationId = "SendACSAccessGranted"), SwaggerResponse(200, "Successfully sent the ACSAccessGranted action to the server")]
        public bool ACSAccessGranted([FromBody] ALVEZO.Ellevia.Actions.ATM.ACSAccessGranted action)
        {
            // Granted and Denied are separate endpoints; nothing here relates them or stops both
            // from being posted for the same access attempt.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ACSRawAnswer"), SwaggerOperation(Summary = "Send ACSRawAnswer action", OperationId = "SendACSRawAnswer"), SwaggerResponse(200, "Successfully sent the ACSRawAnswer action to the server")]
        public bool ACSRawAnswer([FromBody] ALVEZO.Ellevia.Actions.ATM.ACSRawAnswer action)
        {
            // The raw answer is passed on untouched; this method does no parsing of its content.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ACSRawData"), SwaggerOperation(Summary = "Send ACSRawData action", OperationId = "SendACSRawData"), SwaggerResponse(200, "Successfully sent the ACSRawData action to the server")]
        public bool ACSRawData([FromBody] ALVEZO.Ellevia.Actions.ATM.ACSRawData action)
        {
            // ASP.NET Core applies its request body size limit while reading the body, so a
            // rejected oversized payload never reaches this method.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ATMRawAnswer"), SwaggerOperation(Summary = "Send ATMRawAnswer action", OperationId = "SendATMRawAnswer"), SwaggerResponse(200, "Successfully sent the ATMRawAnswer action to the server")]
        public bool ATMRawAnswer([FromBody] ALVEZO.Ellevia.Actions.ATM.ATMRawAnswer action)
        {
            // ATMRawAnswer and ATMRawData bind to different types, so a body posted to the wrong
            // one of the pair is read into the wrong shape.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ATMRawData"), SwaggerOperation(Summary = "Send ATMRawData action", OperationId = "SendATMRawData"), SwaggerResponse(200, "Successfully sent the ATMRawData action to the server")]
        public bool ATMRawData([FromBody] ALVEZO.Ellevia.Actions.ATM.ATMRawData action)
        {
            // Because the return type is bool rather than IActionResult, this method cannot choose
            // a status code; every value it returns goes out as a 200 body.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ATMTransaction"), SwaggerOperation(Summary = "Send ATMTransaction action", OperationId = "SendATMTransaction"), SwaggerResponse(200, "Successfully sent the ATMTransaction action to the server")]
        public bool ATMTransaction([FromBody] ALVEZO.Ellevia.Actions.ATM.ATMTransaction action)
        {
            // ATMTransaction and ATMTransactionEx are separate types; by default the JSON binder
            // ignores properties that ATMTransaction does not declare, so they never reach
            // SendAction.
            return _actionSender.SendAction(action);
        }
        /// <summary>
        /// Create a new action
        /// </summary>
        [HttpPost("ATM/ATMTransactionEx"), SwaggerOperation(Summary = "Send ATMTransactionEx action", OperationId = "SendATMTransactionEx"), SwaggerResponse(200, "Successfully sent the ATMTransactionEx action to the server")]
        public bool ATMTransactionEx([FromBody] ALVEZO.Ellevia.Actions.ATM.ATMTransactionEx action)
        {
            // Every endpoint here is the same one-line forward, so any change in how SendAction
            // reports failure changes all of their responses at once.
            return _actionSender.SendAction(action);
        }
    }
}
