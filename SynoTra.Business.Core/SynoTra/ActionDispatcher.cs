/*
 * Turns a generic GngAction into a typed message object chosen by its action code. ConvertAction
 * reads action.ActionCode and finds the one case whose ActionCode.Code constant equals it. It
 * passes action.Action unchanged to the constructor of the class with the same name as that
 * constant, and returns the new object typed as Object. The class has no fields, so each result
 * depends only on the argument and calls share no state. A code that matches no case yields null,
 * so callers must handle null and must type-test or cast every non-null result before using it.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.ATM;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.Viewer;
using ALVEZO.Ellevia.Actions.ViewerNotification;
using ALVEZO.Ellevia.Actions.Audio;
using ALVEZO.Ellevia.Actions.Backup;
using ALVEZO.Ellevia.Actions.CameraNotification;
using ALVEZO.Ellevia.Actions.CashManagement;
using ALVEZO.Ellevia.Actions.Device;
using ALVEZO.Ellevia.Actions.DigitalContacts;
using ALVEZO.Ellevia.Actions.EdgeRecording;
using ALVEZO.Ellevia.Actions.GPSLPS;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.Actions.Lenel;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.POS;
using ALVEZO.Ellevia.Actions.PP;
using ALVEZO.Ellevia.Actions.RemoteExport;
using ALVEZO.Ellevia.Actions.SkiData;
using ALVEZO.Ellevia.Actions.SMS;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.Actions.VCA;

namespace SynoTra
{
    /// <summary>
    /// Holds only the static ConvertAction and no instance data, so creating an ActionDispatcher
    /// adds nothing; callers use the static method directly. Every message class named in the
    /// switch is found through the using directives above. A case for a class in a namespace not
    /// yet imported needs its own using directive. If two imported namespaces both define a class
    /// with the same simple name, that name becomes ambiguous and the file no longer compiles, so
    /// new imports must be checked against every class named here.
    /// </summary>
    public class ActionDispatcher
    {
        /// <summary>
        /// Maps one GngAction to one new message object. Trace: for an action whose ActionCode is
        /// ActionCode.Code.PanLeft, the switch picks the PanLeft case, calls new
        /// PanLeft(action.Action) and returns that instance as Object. The caller then has to test
        /// it, for example with result is PanLeft, before it can reach PanLeft members. If action
        /// itself is null, reading ActionCode throws NullReferenceException before any case runs.
        /// Exceptions thrown by a constructor are not caught here and pass straight to the caller.
        /// </summary>
        public static Object ConvertAction(GngAction action)
        {
            // Each case names the ActionCode.Code member that matches its message class, and a case
            // is matched by that member's numeric value. Two cases with the same value would
            // not compile, so a new code must not reuse a number that is already listed. The order
            // of the cases does not affect the result. They are grouped by message area, not
            // sorted by number, so a value has to be searched for rather than found by position.
            switch (action.ActionCode)
            {
                // Every case has the same shape: read action.Action, pass it to one constructor,
                // and return at once. Because each branch ends in return, no case falls through
                // and nothing after the switch runs for a matched code. The payload is read only
                // inside the matched branch, so for an unmatched code action.Action is never
                // touched. Each call allocates a fresh object, so converting the same GngAction
                // twice gives two distinct instances, never a shared or cached one.
                case ActionCode.Code.ImageExportNotification: return new ImageExportNotification(action.Action);
                case ActionCode.Code.SceneStoreModification: return new SceneStoreModification(action.Action);
                case ActionCode.Code.VCAlarmQueueNotification: return new VCAlarmQueueNotification(action.Action);
                case ActionCode.Code.VCMapChanged: return new VCMapChanged(action.Action);
                case ActionCode.Code.VCSceneChanged: return new VCSceneChanged(action.Action);
                // ViewerCleared and ViewerConnected here, and ViewerClear and ViewerConnect
                // further down, are four separate codes that build four separate classes. The
                // switch does not relate a notification to the command with a similar name. A
                // handler that wants to react to both must test the result for each type it cares
                // about. Sending the wrong one of the pair changes which class comes back.
                case ActionCode.Code.ViewerCleared: return new ViewerCleared(action.Action);
                case ActionCode.Code.ViewerConnected: return new ViewerConnected(action.Action);
                case ActionCode.Code.ViewerPlayModeChanged: return new ViewerPlayModeChanged(action.Action);
                case ActionCode.Code.ViewerSelectionChanged: return new ViewerSelectionChanged(action.Action);
                // The six CameraCycle codes each produce their own class. Next, Prev, Pause,
                // Resume, Start and Stop are therefore told apart by the type of the returned
                // object, not by a field inside one shared type. The CameraTour codes further down
                // follow the same pattern but are different constants, so a CameraTourNext code
                // never returns a CameraCycleNext object, or the reverse.
                case ActionCode.Code.CameraCycleNext: return new CameraCycleNext(action.Action);
                case ActionCode.Code.CameraCyclePause: return new CameraCyclePause(action.Action);
                case ActionCode.Code.CameraCyclePrev: return new CameraCyclePrev(action.Action);
                case ActionCode.Code.CameraCycleResume: return new CameraCycleResume(action.Action);
                case ActionCode.Code.CameraCycleStart: return new CameraCycleStart(action.Action);
                case ActionCode.Code.CameraCycleStop: return new CameraCycleStop(action.Action);
                // The VCAlarmQueue codes come as Confirm, Remove and Select, each in a plain form,
                // a ByInstance form and a ByType form: nine constants and nine classes. The switch
                // decides the variant from the code alone. For example, a
                // VCAlarmQueueConfirmByType code returns new
                // VCAlarmQueueConfirmByType(action.Action), not the plain VCAlarmQueueConfirm, so
                // each variant must have its own case.
                case ActionCode.Code.VCAlarmQueueConfirm: return new VCAlarmQueueConfirm(action.Action);
                case ActionCode.Code.VCAlarmQueueConfirmByInstance: return new VCAlarmQueueConfirmByInstance(action.Action);
                case ActionCode.Code.VCAlarmQueueConfirmByType: return new VCAlarmQueueConfirmByType(action.Action);
                case ActionCode.Code.VCAlarmQueueRemove: return new VCAlarmQueueRemove(action.Action);
                case ActionCode.Code.VCAlarmQueueRemoveByInstance: return new VCAlarmQueueRemoveByInstance(action.Action);
                case ActionCode.Code.VCAlarmQueueRemoveByType: return new VCAlarmQueueRemoveByType(action.Action);
                case ActionCode.Code.VCAlarmQueueSelect: return new VCAlarmQueueSelect(action.Action);
                case ActionCode.Code.VCAlarmQueueSelectByInstance: return new VCAlarmQueueSelectByInstance(action.Action);
                case ActionCode.Code.VCAlarmQueueSelectByType: return new VCAlarmQueueSelectByType(action.Action);
                // The three ByName codes for map change, scene change and scene clear are distinct
                // from ViewerChangeScene and ViewerClearScene below. Each of them builds only its
                // own class. Adding a by-name variant of another command therefore needs a new
                // enum member, a new class and a new case, because no existing case looks inside
                // the payload to pick a behaviour.
                case ActionCode.Code.VCChangeMapByName: return new VCChangeMapByName(action.Action);
                case ActionCode.Code.VCChangeSceneByName: return new VCChangeSceneByName(action.Action);
                case ActionCode.Code.VCClearSceneByName: return new VCClearSceneByName(action.Action);
                case ActionCode.Code.VCFullMode: return new VCFullMode(action.Action);
                case ActionCode.Code.VCSetAudioLevel: return new VCSetAudioLevel(action.Action);
                case ActionCode.Code.VCShowViewerText: return new VCShowViewerText(action.Action);
                case ActionCode.Code.VCStretchMode: return new VCStretchMode(action.Action);
                case ActionCode.Code.ViewerChangeScene: return new ViewerChangeScene(action.Action);
                case ActionCode.Code.ViewerClear: return new ViewerClear(action.Action);
                case ActionCode.Code.ViewerClearScene: return new ViewerClearScene(action.Action);
                case ActionCode.Code.ViewerClearTextOutput: return new ViewerClearTextOutput(action.Action);
                case ActionCode.Code.ViewerConnect: return new ViewerConnect(action.Action);
                case ActionCode.Code.ViewerConnectLive: return new ViewerConnectLive(action.Action);
                case ActionCode.Code.ViewerExportPicture: return new ViewerExportPicture(action.Action);
                case ActionCode.Code.ViewerJumpByTime: return new ViewerJumpByTime(action.Action);
                case ActionCode.Code.ViewerMaximize: return new ViewerMaximize(action.Action);
                case ActionCode.Code.ViewerPlayFromTime: return new ViewerPlayFromTime(action.Action);
                case ActionCode.Code.ViewerPrintPicture: return new ViewerPrintPicture(action.Action);
                case ActionCode.Code.ViewerSelect: return new ViewerSelect(action.Action);
                case ActionCode.Code.ViewerSetPlayMode: return new ViewerSetPlayMode(action.Action);
                case ActionCode.Code.ViewerShowAlarmByInstance: return new ViewerShowAlarmByInstance(action.Action);
                case ActionCode.Code.ViewerShowAlarmByKey: return new ViewerShowAlarmByKey(action.Action);
                case ActionCode.Code.ViewerShowAlarmByType: return new ViewerShowAlarmByType(action.Action);
                case ActionCode.Code.ViewerSyncAudioAndVideo: return new ViewerSyncAudioAndVideo(action.Action);
                case ActionCode.Code.ViewerTextOutput: return new ViewerTextOutput(action.Action);
                // From here the cases move to process, parameter-set and channel codes.
                // ChangeADParameterSet, ChangeGTectParameterSet, ChangeSVParameterSet and
                // ChangeVMDParameterSet are four separate codes, and none of them goes to a common
                // parameter-set class. Supporting a further parameter-set code therefore means
                // adding its own case and class; without a case it would come back as null.
                case ActionCode.Code.ActivateExternalProcess: return new ActivateExternalProcess(action.Action);
                case ActionCode.Code.ChangeADParameterSet: return new ChangeADParameterSet(action.Action);
                case ActionCode.Code.ChangeCameraProfile: return new ChangeCameraProfile(action.Action);
                case ActionCode.Code.ChangeGTectParameterSet: return new ChangeGTectParameterSet(action.Action);
                case ActionCode.Code.ChangeSVParameterSet: return new ChangeSVParameterSet(action.Action);
                case ActionCode.Code.ChangeVMDParameterSet: return new ChangeVMDParameterSet(action.Action);
                case ActionCode.Code.ChannelError: return new ChannelError(action.Action);
                case ActionCode.Code.ChannelInfo: return new ChannelInfo(action.Action);
                case ActionCode.Code.ChannelLiveCheck: return new ChannelLiveCheck(action.Action);
                case ActionCode.Code.ChannelWarning: return new ChannelWarning(action.Action);
                case ActionCode.Code.IASSettingsChanged: return new IASSettingsChanged(action.Action);
                // IPCameraRawCommand and IPCameraRawCommandEx are separate codes, each built as
                // its own class from the same action.Action payload. The switch never falls back
                // from the Ex code to the plain class. If the Ex case were missing, an Ex code
                // would reach default and return null rather than a plain IPCameraRawCommand.
                case ActionCode.Code.IPCameraRawCommand: return new IPCameraRawCommand(action.Action);
                case ActionCode.Code.IPCameraRawCommandEx: return new IPCameraRawCommandEx(action.Action);
                case ActionCode.Code.IPCamFailoverNotification: return new IPCamFailoverNotification(action.Action);
                case ActionCode.Code.IPCamFailoverRestore: return new IPCamFailoverRestore(action.Action);
                case ActionCode.Code.MediaChannelSetupInfo: return new MediaChannelSetupInfo(action.Action);
                case ActionCode.Code.NPRRawData: return new NPRRawData(action.Action);
                case ActionCode.Code.NPRRecognition: return new NPRRecognition(action.Action);
                // Alarm codes and their Finished codes, such as SensorVideoAlarm and
                // SensorAlarmFinished, are converted independently. ConvertAction keeps no record
                // of open alarms, so it neither checks that a Finished object follows a matching
                // alarm nor rejects one that arrives alone. Any pairing of start and end has to be
                // done by the code that receives the objects.
                case ActionCode.Code.SensorAlarmFinished: return new SensorAlarmFinished(action.Action);
                case ActionCode.Code.SensorInhibitAlarmFinished: return new SensorInhibitAlarmFinished(action.Action);
                case ActionCode.Code.SensorInhibitVideoAlarm: return new SensorInhibitVideoAlarm(action.Action);
                case ActionCode.Code.SensorVideoAlarm: return new SensorVideoAlarm(action.Action);
                case ActionCode.Code.SetChannelParameter: return new SetChannelParameter(action.Action);
                case ActionCode.Code.SetClientVCA: return new SetClientVCA(action.Action);
                case ActionCode.Code.SetSystemTime: return new SetSystemTime(action.Action);
                case ActionCode.Code.SetTestPictureMode: return new SetTestPictureMode(action.Action);
                // VCAStatusRequest and VCAStatusAnswer are handled as two unrelated conversions.
                // Nothing here stores a request or waits for its answer, so an answer is returned
                // as a VCAStatusAnswer object even when no request was converted before. Matching
                // the two is left to the consumers.
                case ActionCode.Code.VCASetArmed: return new VCASetArmed(action.Action);
                case ActionCode.Code.VCAStatusAnswer: return new VCAStatusAnswer(action.Action);
                case ActionCode.Code.VCAStatusRequest: return new VCAStatusRequest(action.Action);
                case ActionCode.Code.VideoContrastDetected: return new VideoContrastDetected(action.Action);
                case ActionCode.Code.VideoContrastFailed: return new VideoContrastFailed(action.Action);
                case ActionCode.Code.VideoInterrupted: return new VideoInterrupted(action.Action);
                case ActionCode.Code.VideoRestored: return new VideoRestored(action.Action);
                case ActionCode.Code.VideoResult: return new VideoResult(action.Action);
                case ActionCode.Code.VideoSetImageBrightness: return new VideoSetImageBrightness(action.Action);
                case ActionCode.Code.VideoSetImageContrast: return new VideoSetImageContrast(action.Action);
                case ActionCode.Code.VideoSetImageSaturation: return new VideoSetImageSaturation(action.Action);
                case ActionCode.Code.VideoSourceChanged: return new VideoSourceChanged(action.Action);
                case ActionCode.Code.VideoSyncDetected: return new VideoSyncDetected(action.Action);
                case ActionCode.Code.VideoSyncFailed: return new VideoSyncFailed(action.Action);
                // The codes from CrossingLine to VCAWrongDirection follow, and many of them come
                // in alarm and AlarmFinished pairs. E2VCAAlarm and E2VCAAlarmFinished, for
                // example, yield two different types. E2VCASetCounterValue and E2VCACounterChanged
                // are likewise separate codes, so a set command and the resulting change notice
                // come back as different classes.
                case ActionCode.Code.CrossingLine: return new CrossingLine(action.Action);
                case ActionCode.Code.E2VCAAlarm: return new E2VCAAlarm(action.Action);
                case ActionCode.Code.E2VCAAlarmFinished: return new E2VCAAlarmFinished(action.Action);
                case ActionCode.Code.E2VCACounterChanged: return new E2VCACounterChanged(action.Action);
                case ActionCode.Code.E2VCASetCounterValue: return new E2VCASetCounterValue(action.Action);
                case ActionCode.Code.EnterField: return new EnterField(action.Action);
                case ActionCode.Code.FaceRecEnrollment: return new FaceRecEnrollment(action.Action);
                case ActionCode.Code.FaceRecEvent: return new FaceRecEvent(action.Action);
                case ActionCode.Code.FaceRecResult: return new FaceRecResult(action.Action);
                case ActionCode.Code.FollowRoute: return new FollowRoute(action.Action);
                // The GTect codes cover alarms, their Finished counterparts, reports, inhibit
                // variants and info requests. Each still maps one-to-one to the class of the same
                // name. GTectVMDInhibitAlarm and GTectVMDAlarm give different types even though
                // both take the same path through this method, and GTectAIInfoRequest and
                // GTectAIInfo are converted without any link between them.
                case ActionCode.Code.GTectADAlarm: return new GTectADAlarm(action.Action);
                case ActionCode.Code.GTectADAlarmFinished: return new GTectADAlarmFinished(action.Action);
                case ActionCode.Code.GTectADReport: return new GTectADReport(action.Action);
                case ActionCode.Code.GTectAIAlarm: return new GTectAIAlarm(action.Action);
                case ActionCode.Code.GTectAIAlarmFinished: return new GTectAIAlarmFinished(action.Action);
                case ActionCode.Code.GTectAIInfo: return new GTectAIInfo(action.Action);
                case ActionCode.Code.GTectAIInfoRequest: return new GTectAIInfoRequest(action.Action);
                case ActionCode.Code.GTectAIObjectCount: return new GTectAIObjectCount(action.Action);
                case ActionCode.Code.GTectAIReport: return new GTectAIReport(action.Action);
                case ActionCode.Code.GTectAnalyticsFailoverNotification: return new GTectAnalyticsFailoverNotification(action.Action);
                case ActionCode.Code.GTectAnalyticsLiveCheck: return new GTectAnalyticsLiveCheck(action.Action);
                case ActionCode.Code.GTectContrastFailed: return new GTectContrastFailed(action.Action);
                case ActionCode.Code.GTectContrastOK: return new GTectContrastOK(action.Action);
                case ActionCode.Code.GTectContrastReport: return new GTectContrastReport(action.Action);
                case ActionCode.Code.GTectDualSensorAlarm: return new GTectDualSensorAlarm(action.Action);
                case ActionCode.Code.GTectDualSensorAlarmFinished: return new GTectDualSensorAlarmFinished(action.Action);
                case ActionCode.Code.GTectSceneValidationAlarm: return new GTectSceneValidationAlarm(action.Action);
                case ActionCode.Code.GTectSceneValidationAlarmFinished: return new GTectSceneValidationAlarmFinished(action.Action);
                case ActionCode.Code.GTectSceneValidationReport: return new GTectSceneValidationReport(action.Action);
                case ActionCode.Code.GTectVMDAlarm: return new GTectVMDAlarm(action.Action);
                case ActionCode.Code.GTectVMDAlarmFinished: return new GTectVMDAlarmFinished(action.Action);
                case ActionCode.Code.GTectVMDInhibitAlarm: return new GTectVMDInhibitAlarm(action.Action);
                case ActionCode.Code.GTectVMDInhibitAlarmFinished: return new GTectVMDInhibitAlarmFinished(action.Action);
                case ActionCode.Code.GTectVMDReport: return new GTectVMDReport(action.Action);
                case ActionCode.Code.GTectVMXAlarm: return new GTectVMXAlarm(action.Action);
                case ActionCode.Code.GTectVMXAlarmFinished: return new GTectVMXAlarmFinished(action.Action);
                case ActionCode.Code.GTectVMXReport: return new GTectVMXReport(action.Action);
                case ActionCode.Code.IdleObject: return new IdleObject(action.Action);
                case ActionCode.Code.LeaveField: return new LeaveField(action.Action);
                case ActionCode.Code.LPRRecognition: return new LPRRecognition(action.Action);
                case ActionCode.Code.RemovedObject: return new RemovedObject(action.Action);
                // The VCAAlarm codes are not folded into VCAAlarm with a subtype field:
                // VCAAlarmFire, VCAAlarmSmoke, VCAAlarmTampering and the others each build their
                // own class. A consumer that treats all of them alike must list every one of these
                // types. A consumer that tests only for VCAAlarm sees just the code routed to that
                // exact case.
                case ActionCode.Code.VCAAlarm: return new VCAAlarm(action.Action);
                case ActionCode.Code.VCAAlarmCounter: return new VCAAlarmCounter(action.Action);
                case ActionCode.Code.VCAAlarmCrowdDetected: return new VCAAlarmCrowdDetected(action.Action);
                case ActionCode.Code.VCAAlarmFire: return new VCAAlarmFire(action.Action);
                case ActionCode.Code.VCAAlarmLoitering: return new VCAAlarmLoitering(action.Action);
                case ActionCode.Code.VCAAlarmObjectInField: return new VCAAlarmObjectInField(action.Action);
                case ActionCode.Code.VCAAlarmSmoke: return new VCAAlarmSmoke(action.Action);
                case ActionCode.Code.VCAAlarmTampering: return new VCAAlarmTampering(action.Action);
                case ActionCode.Code.VCAObjectCount: return new VCAObjectCount(action.Action);
                case ActionCode.Code.VCAStoppedVehicle: return new VCAStoppedVehicle(action.Action);
                case ActionCode.Code.VCAWrongDirection: return new VCAWrongDirection(action.Action);
                // The system-level codes start here. BlockingFilterActivate and
                // BlockingFilterDeactivate are two codes and two classes, so the on and off state
                // is carried by the type, not by a flag in the payload. The same split is used for
                // the later activate and deactivate, start and stop, and on and off pairs.
                case ActionCode.Code.BlockingFilterActivate: return new BlockingFilterActivate(action.Action);
                case ActionCode.Code.BlockingFilterDeactivate: return new BlockingFilterDeactivate(action.Action);
                case ActionCode.Code.CANBusData: return new CANBusData(action.Action);
                // CustomAction and CustomActionEx are two constants handled by two cases. The Ex
                // form does not reuse the CustomAction case; removing either case would turn that
                // code into a null result and leave the other unaffected.
                case ActionCode.Code.CustomAction: return new CustomAction(action.Action);
                case ActionCode.Code.CustomActionEx: return new CustomActionEx(action.Action);
                case ActionCode.Code.DatabaseReadOnlyModeChanged: return new DatabaseReadOnlyModeChanged(action.Action);
                case ActionCode.Code.DatabaseRecordingInfoChannel: return new DatabaseRecordingInfoChannel(action.Action);
                case ActionCode.Code.DatabaseRecordingInfoRing: return new DatabaseRecordingInfoRing(action.Action);
                case ActionCode.Code.DatabaseRecordingInfoTotal: return new DatabaseRecordingInfoTotal(action.Action);
                case ActionCode.Code.DatabaseStarted: return new DatabaseStarted(action.Action);
                case ActionCode.Code.EventRecordingChanged: return new EventRecordingChanged(action.Action);
                case ActionCode.Code.EventStarted: return new EventStarted(action.Action);
                case ActionCode.Code.EventStopped: return new EventStopped(action.Action);
                case ActionCode.Code.FRCNotification: return new FRCNotification(action.Action);
                // GEMOSalarm is spelled with a lower-case alarm in both the enum member and the
                // class name. C# names are case sensitive, so the case label and the constructor
                // must match those exact spellings; a differently cased name would fail to
                // compile.
                case ActionCode.Code.GEMOSalarm: return new GEMOSalarm(action.Action);
                case ActionCode.Code.GHealthAlarm: return new GHealthAlarm(action.Action);
                case ActionCode.Code.GPSResult: return new GPSResult(action.Action);
                case ActionCode.Code.GPSStatus: return new GPSStatus(action.Action);
                case ActionCode.Code.InfoEvent: return new InfoEvent(action.Action);
                case ActionCode.Code.IPSwitchOperation: return new IPSwitchOperation(action.Action);
                // KeepAliveSignal and LiveCheck, like every other code here, cost one constructor
                // call and one new object per conversion. Nothing is pooled or reused, so memory
                // use grows with how often each code arrives.
                case ActionCode.Code.KeepAliveSignal: return new KeepAliveSignal(action.Action);
                // KillAllEvents, KillEvent and KillEventByID are three codes, and StopAllEvents,
                // StopEvent and StopEventByID further down are three more. Each of the six builds
                // its own class. The switch never turns a Kill code into a Stop object, so a
                // handler for one family does not see the other.
                case ActionCode.Code.KillAllEvents: return new KillAllEvents(action.Action);
                case ActionCode.Code.KillEvent: return new KillEvent(action.Action);
                case ActionCode.Code.KillEventByID: return new KillEventByID(action.Action);
                case ActionCode.Code.LiveCheck: return new LiveCheck(action.Action);
                case ActionCode.Code.LiveStreamProxyConnectionCount: return new LiveStreamProxyConnectionCount(action.Action);
                case ActionCode.Code.RedundantPowerFailure: return new RedundantPowerFailure(action.Action);
                case ActionCode.Code.RedundantPowerOk: return new RedundantPowerOk(action.Action);
                // ReplicationStarted, ReplicationProgress, ReplicationFinished and
                // ReplicationStopped are converted one at a time with no memory of earlier calls.
                // A Progress or Finished code is returned even if no Started code came first.
                // Order checks have to live in the consumer.
                case ActionCode.Code.ReplicationFinished: return new ReplicationFinished(action.Action);
                case ActionCode.Code.ReplicationProgress: return new ReplicationProgress(action.Action);
                case ActionCode.Code.ReplicationStarted: return new ReplicationStarted(action.Action);
                case ActionCode.Code.ReplicationStopped: return new ReplicationStopped(action.Action);
                case ActionCode.Code.SetClock: return new SetClock(action.Action);
                case ActionCode.Code.SetupChanged: return new SetupChanged(action.Action);
                case ActionCode.Code.SetupUploadProgress: return new SetupUploadProgress(action.Action);
                case ActionCode.Code.SetWatchdog: return new SetWatchdog(action.Action);
                // SMRPViewerCleared and SMRPViewerConnected are different codes from ViewerCleared
                // and ViewerConnected near the top of the switch. Each pair builds its own
                // classes, so a consumer of viewer notifications that wants both forms must test
                // for all four types.
                case ActionCode.Code.SMRPViewerCleared: return new SMRPViewerCleared(action.Action);
                case ActionCode.Code.SMRPViewerConnected: return new SMRPViewerConnected(action.Action);
                case ActionCode.Code.SMTPMailSend: return new SMTPMailSend(action.Action);
                case ActionCode.Code.StartEvent: return new StartEvent(action.Action);
                case ActionCode.Code.StopAllEvents: return new StopAllEvents(action.Action);
                case ActionCode.Code.StopEvent: return new StopEvent(action.Action);
                case ActionCode.Code.StopEventByID: return new StopEventByID(action.Action);
                case ActionCode.Code.SystemError: return new SystemError(action.Action);
                case ActionCode.Code.SystemInfo: return new SystemInfo(action.Action);
                case ActionCode.Code.SystemSettingsChanged: return new SystemSettingsChanged(action.Action);
                case ActionCode.Code.SystemStarted: return new SystemStarted(action.Action);
                case ActionCode.Code.SystemTerminating: return new SystemTerminating(action.Action);
                case ActionCode.Code.SystemTimerStart: return new SystemTimerStart(action.Action);
                case ActionCode.Code.SystemTimerStop: return new SystemTimerStop(action.Action);
                case ActionCode.Code.SystemWarning: return new SystemWarning(action.Action);
                case ActionCode.Code.TransferBinaryBuffer: return new TransferBinaryBuffer(action.Action);
                case ActionCode.Code.TransferBinaryChannelBuffer: return new TransferBinaryChannelBuffer(action.Action);
                // UserLogin, UserLoginFailed and UserLogout are three separate codes. A failed
                // login is not a UserLogin object with an error field; it comes back as a
                // UserLoginFailed object, so handlers for login success never receive failures
                // through this method.
                case ActionCode.Code.UserLogin: return new UserLogin(action.Action);
                case ActionCode.Code.UserLoginFailed: return new UserLoginFailed(action.Action);
                case ActionCode.Code.UserLogout: return new UserLogout(action.Action);
                // The Skidata-prefixed codes each map to the class of the same name. SkidataEntry
                // and SkidataExit are separate types, as are SkidataControl and
                // SkidataDeviceEvent. As elsewhere, the switch looks only at the code and leaves
                // the payload to the constructor.
                case ActionCode.Code.SkidataControl: return new SkidataControl(action.Action);
                case ActionCode.Code.SkidataDeviceEvent: return new SkidataDeviceEvent(action.Action);
                case ActionCode.Code.SkidataEntry: return new SkidataEntry(action.Action);
                case ActionCode.Code.SkidataExit: return new SkidataExit(action.Action);
                case ActionCode.Code.SkidataTransaction: return new SkidataTransaction(action.Action);
                // The six SMS-prefixed codes each build their own class. The SMS prefix is part of
                // both the enum member and the class name, and each case label must match exactly
                // the member that the payload's class belongs to.
                case ActionCode.Code.SMSCardReaderNotification: return new SMSCardReaderNotification(action.Action);
                case ActionCode.Code.SMSDoorEvent: return new SMSDoorEvent(action.Action);
                case ActionCode.Code.SMSIntercomNotification: return new SMSIntercomNotification(action.Action);
                case ActionCode.Code.SMSIONotification: return new SMSIONotification(action.Action);
                case ActionCode.Code.SMSOperatorNotification: return new SMSOperatorNotification(action.Action);
                case ActionCode.Code.SMSSystemInformation: return new SMSSystemInformation(action.Action);
                // CancelExport, ExportFinished, ExportProgress, InitializeRemoteExport,
                // SetExportMarker and StartRemoteExport are six separate codes. StartSceneStore is
                // also converted in this block. The method does not check that an export was
                // initialized before a start or progress code arrives.
                case ActionCode.Code.CancelExport: return new CancelExport(action.Action);
                case ActionCode.Code.ExportFinished: return new ExportFinished(action.Action);
                case ActionCode.Code.ExportProgress: return new ExportProgress(action.Action);
                case ActionCode.Code.InitializeRemoteExport: return new InitializeRemoteExport(action.Action);
                case ActionCode.Code.SetExportMarker: return new SetExportMarker(action.Action);
                case ActionCode.Code.StartRemoteExport: return new StartRemoteExport(action.Action);
                case ActionCode.Code.StartSceneStore: return new StartSceneStore(action.Action);
                // The PP codes include Online and Offline pairs for devices and interfaces. Each
                // state change is a separate type, and no current state is tracked here. Two
                // PPDeviceOnline codes in a row simply yield two PPDeviceOnline objects.
                case ActionCode.Code.PPDeviceAlarm: return new PPDeviceAlarm(action.Action);
                case ActionCode.Code.PPDeviceInput: return new PPDeviceInput(action.Action);
                case ActionCode.Code.PPDeviceOffline: return new PPDeviceOffline(action.Action);
                case ActionCode.Code.PPDeviceOnline: return new PPDeviceOnline(action.Action);
                case ActionCode.Code.PPInterfaceOffline: return new PPInterfaceOffline(action.Action);
                case ActionCode.Code.PPInterfaceOnline: return new PPInterfaceOnline(action.Action);
                case ActionCode.Code.PPQueryInterface: return new PPQueryInterface(action.Action);
                case ActionCode.Code.PPSetDeviceOutput: return new PPSetDeviceOutput(action.Action);
                case ActionCode.Code.PPSubcellAlarm: return new PPSubcellAlarm(action.Action);
                case ActionCode.Code.PPZoneAlarm: return new PPZoneAlarm(action.Action);
                // InterfaceRawData and InterfaceRawAnswer here, ACSRawData and ACSRawAnswer, and
                // ATMRawData and ATMRawAnswer at the end are three similar pairs. They are still
                // distinct codes, so each pair needs its own handler. POSData and POSDataEx are
                // likewise separate codes and classes.
                case ActionCode.Code.BarcodeData: return new BarcodeData(action.Action);
                case ActionCode.Code.FillingPumpStatus: return new FillingPumpStatus(action.Action);
                case ActionCode.Code.GamingMachine: return new GamingMachine(action.Action);
                case ActionCode.Code.InterfaceRawAnswer: return new InterfaceRawAnswer(action.Action);
                case ActionCode.Code.InterfaceRawData: return new InterfaceRawData(action.Action);
                case ActionCode.Code.POSData: return new POSData(action.Action);
                case ActionCode.Code.POSDataEx: return new POSDataEx(action.Action);
                case ActionCode.Code.POSStatus: return new POSStatus(action.Action);
                case ActionCode.Code.TerminalArticleData: return new TerminalArticleData(action.Action);
                case ActionCode.Code.TerminalPaymentData: return new TerminalPaymentData(action.Action);
                // BarcodeData in the block above and LogBarcodeData here are different codes with
                // different classes. LogBarcodeDataLPS, LogBarcodeID and LogBarcodeOrderID add
                // three more. LogNPRRecognition is separate from NPRRecognition earlier in the
                // switch.
                case ActionCode.Code.AxleLoad: return new AxleLoad(action.Action);
                case ActionCode.Code.GSCSVehicleAccessDenied: return new GSCSVehicleAccessDenied(action.Action);
                case ActionCode.Code.GSCSVehicleAccessExpired: return new GSCSVehicleAccessExpired(action.Action);
                case ActionCode.Code.GSCSVehicleAccessGranted: return new GSCSVehicleAccessGranted(action.Action);
                case ActionCode.Code.GSCSVehicleAccessPending: return new GSCSVehicleAccessPending(action.Action);
                case ActionCode.Code.LogBarcodeData: return new LogBarcodeData(action.Action);
                case ActionCode.Code.LogBarcodeDataLPS: return new LogBarcodeDataLPS(action.Action);
                case ActionCode.Code.LogBarcodeID: return new LogBarcodeID(action.Action);
                case ActionCode.Code.LogBarcodeOrderID: return new LogBarcodeOrderID(action.Action);
                case ActionCode.Code.LogNPRRecognition: return new LogNPRRecognition(action.Action);
                case ActionCode.Code.PlazaTransaction: return new PlazaTransaction(action.Action);
                // The Lenel-prefixed codes come largely as a command and a Response form, such as
                // LenelAlarmInput and LenelAlarmInputResponse. Each form is its own constant and
                // class. The switch keeps no link between a command and its response, so
                // correlating them is up to the consumers of the returned objects.
                case ActionCode.Code.LenelAccessEvent: return new LenelAccessEvent(action.Action);
                case ActionCode.Code.LenelAlarmInput: return new LenelAlarmInput(action.Action);
                case ActionCode.Code.LenelAlarmInputResponse: return new LenelAlarmInputResponse(action.Action);
                case ActionCode.Code.LenelAlarmOutput: return new LenelAlarmOutput(action.Action);
                case ActionCode.Code.LenelAlarmOutputResponse: return new LenelAlarmOutputResponse(action.Action);
                case ActionCode.Code.LenelAlarmPanel: return new LenelAlarmPanel(action.Action);
                case ActionCode.Code.LenelAlarmPanelResponse: return new LenelAlarmPanelResponse(action.Action);
                case ActionCode.Code.LenelFireEvent: return new LenelFireEvent(action.Action);
                case ActionCode.Code.LenelGenericEvent: return new LenelGenericEvent(action.Action);
                case ActionCode.Code.LenelIntercomEvent: return new LenelIntercomEvent(action.Action);
                case ActionCode.Code.LenelIntrusionArea: return new LenelIntrusionArea(action.Action);
                case ActionCode.Code.LenelIntrusionAreaResponse: return new LenelIntrusionAreaResponse(action.Action);
                case ActionCode.Code.LenelIntrusionDoor: return new LenelIntrusionDoor(action.Action);
                case ActionCode.Code.LenelIntrusionDoorResponse: return new LenelIntrusionDoorResponse(action.Action);
                case ActionCode.Code.LenelIntrusionZone: return new LenelIntrusionZone(action.Action);
                case ActionCode.Code.LenelIntrusionZoneOutput: return new LenelIntrusionZoneOutput(action.Action);
                case ActionCode.Code.LenelIntrusionZoneOutputResponse: return new LenelIntrusionZoneOutputResponse(action.Action);
                case ActionCode.Code.LenelIntrusionZoneResponse: return new LenelIntrusionZoneResponse(action.Action);
                case ActionCode.Code.LenelOffBoardRelayOutput: return new LenelOffBoardRelayOutput(action.Action);
                case ActionCode.Code.LenelOffBoardRelayOutputResponse: return new LenelOffBoardRelayOutputResponse(action.Action);
                case ActionCode.Code.LenelOnBoardRelayOutput: return new LenelOnBoardRelayOutput(action.Action);
                case ActionCode.Code.LenelOnBoardRelayOutputResponse: return new LenelOnBoardRelayOutputResponse(action.Action);
                case ActionCode.Code.LenelRawData: return new LenelRawData(action.Action);
                case ActionCode.Code.LenelReader: return new LenelReader(action.Action);
                // The numbered reader codes, LenelReaderInput1 and 2 and LenelReaderOutput1 and 2,
                // together with their Response forms, are eight separate constants. The number is
                // part of the class name, not a payload field chosen here, so a third input would
                // need new enum members, new classes and new cases.
                case ActionCode.Code.LenelReaderInput1: return new LenelReaderInput1(action.Action);
                case ActionCode.Code.LenelReaderInput1Response: return new LenelReaderInput1Response(action.Action);
                case ActionCode.Code.LenelReaderInput2: return new LenelReaderInput2(action.Action);
                case ActionCode.Code.LenelReaderInput2Response: return new LenelReaderInput2Response(action.Action);
                case ActionCode.Code.LenelReaderOutput1: return new LenelReaderOutput1(action.Action);
                case ActionCode.Code.LenelReaderOutput1Response: return new LenelReaderOutput1Response(action.Action);
                case ActionCode.Code.LenelReaderOutput2: return new LenelReaderOutput2(action.Action);
                case ActionCode.Code.LenelReaderOutput2Response: return new LenelReaderOutput2Response(action.Action);
                case ActionCode.Code.LenelReaderResponse: return new LenelReaderResponse(action.Action);
                case ActionCode.Code.LenelRefreshNames: return new LenelRefreshNames(action.Action);
                case ActionCode.Code.LenelSecurityEvent: return new LenelSecurityEvent(action.Action);
                case ActionCode.Code.LenelVideoEvent: return new LenelVideoEvent(action.Action);
                // The ImexCapacity codes here and the AutoBackupCapacityMonitoring codes in the
                // backup block end in similar words, such as FileAutoDeleted, OutOfDiskSpace and
                // Warning. They are unrelated constants that build different classes, so a
                // capacity handler must test for both sets of types.
                case ActionCode.Code.ImexCapacityFileAutoDeleted: return new ImexCapacityFileAutoDeleted(action.Action);
                case ActionCode.Code.ImexCapacityOutOfDiskSpace: return new ImexCapacityOutOfDiskSpace(action.Action);
                case ActionCode.Code.ImexCapacityWarning: return new ImexCapacityWarning(action.Action);
                case ActionCode.Code.ImexExportEventImage: return new ImexExportEventImage(action.Action);
                case ActionCode.Code.ImexExportImageFromDB: return new ImexExportImageFromDB(action.Action);
                case ActionCode.Code.ImexExportImageFromLiveStream: return new ImexExportImageFromLiveStream(action.Action);
                // LPSQueryPosition and LPSPositionData are converted independently. A query does
                // not wait for or produce position data here, and VehicleMoving and VehicleStop
                // are two further types rather than states of one object.
                case ActionCode.Code.LPSPositionData: return new LPSPositionData(action.Action);
                case ActionCode.Code.LPSQueryPosition: return new LPSQueryPosition(action.Action);
                case ActionCode.Code.VehicleMoving: return new VehicleMoving(action.Action);
                case ActionCode.Code.VehicleStop: return new VehicleStop(action.Action);
                case ActionCode.Code.EdgeRecAddTimeRange: return new EdgeRecAddTimeRange(action.Action);
                case ActionCode.Code.EdgeRecAllFine: return new EdgeRecAllFine(action.Action);
                case ActionCode.Code.EdgeRecIgnoreTimeRange: return new EdgeRecIgnoreTimeRange(action.Action);
                // Several names recur across blocks: ResetMainboard and IOI43ResetMainboard,
                // Temperature and IOI43Temperature, and the Watchdog and IOI43WD codes, plus
                // SetWatchdog in the system block. Each is a distinct enum member with its own
                // case, so a code for one never returns the class of another.
                case ActionCode.Code.CaseClosed: return new CaseClosed(action.Action);
                case ActionCode.Code.CaseOpened: return new CaseOpened(action.Action);
                case ActionCode.Code.DigitalInput: return new DigitalInput(action.Action);
                case ActionCode.Code.IOI43ResetMainboard: return new IOI43ResetMainboard(action.Action);
                case ActionCode.Code.IOI43Temperature: return new IOI43Temperature(action.Action);
                case ActionCode.Code.IOI43WDActivate: return new IOI43WDActivate(action.Action);
                case ActionCode.Code.IOI43WDDeactivate: return new IOI43WDDeactivate(action.Action);
                case ActionCode.Code.IOI43WDTrigger: return new IOI43WDTrigger(action.Action);
                // KeyPressed and KeyReleased are two codes and two types. SetLED and SetLEDBlink
                // are also separate, so a blinking LED request does not come back as a SetLED
                // object.
                case ActionCode.Code.KeyPressed: return new KeyPressed(action.Action);
                case ActionCode.Code.KeyReleased: return new KeyReleased(action.Action);
                case ActionCode.Code.ResetMainboard: return new ResetMainboard(action.Action);
                case ActionCode.Code.SetDigitalOutput: return new SetDigitalOutput(action.Action);
                case ActionCode.Code.SetLED: return new SetLED(action.Action);
                case ActionCode.Code.SetLEDBlink: return new SetLEDBlink(action.Action);
                case ActionCode.Code.Temperature: return new Temperature(action.Action);
                case ActionCode.Code.WatchdogActivate: return new WatchdogActivate(action.Action);
                case ActionCode.Code.WatchdogDeactivate: return new WatchdogDeactivate(action.Action);
                case ActionCode.Code.WatchdogTrigger: return new WatchdogTrigger(action.Action);
                case ActionCode.Code.DeviceFound: return new DeviceFound(action.Action);
                case ActionCode.Code.DeviceNewFirmware: return new DeviceNewFirmware(action.Action);
                case ActionCode.Code.DevicePluginError: return new DevicePluginError(action.Action);
                case ActionCode.Code.DevicePluginState: return new DevicePluginState(action.Action);
                case ActionCode.Code.DeviceReattached: return new DeviceReattached(action.Action);
                case ActionCode.Code.DeviceRemoved: return new DeviceRemoved(action.Action);
                // The six Safebag codes cover open, close, data and a start, data and stop triple.
                // Each builds its own class, and this method does not check that
                // SafebagPassingOfRiskData falls between a matching Start and Stop.
                case ActionCode.Code.SafebagClose: return new SafebagClose(action.Action);
                case ActionCode.Code.SafebagData: return new SafebagData(action.Action);
                case ActionCode.Code.SafebagOpen: return new SafebagOpen(action.Action);
                case ActionCode.Code.SafebagPassingOfRiskData: return new SafebagPassingOfRiskData(action.Action);
                case ActionCode.Code.SafebagPassingOfRiskStart: return new SafebagPassingOfRiskStart(action.Action);
                case ActionCode.Code.SafebagPassingOfRiskStop: return new SafebagPassingOfRiskStop(action.Action);
                // Counter is a short class name resolved through the using list. If another
                // imported namespace also exposed a Counter type, this line would become ambiguous
                // and stop compiling until the name is qualified.
                case ActionCode.Code.Counter: return new Counter(action.Action);
                case ActionCode.Code.OnvifNotificationMessage: return new OnvifNotificationMessage(action.Action);
                case ActionCode.Code.TemperatureDetection: return new TemperatureDetection(action.Action);
                // The camera-control codes start here and include many On and Off pairs, such as
                // AutoFocusOn and AutoFocusOff. Every pair is two constants and two classes, so
                // the requested state is carried by which type comes back.
                case ActionCode.Code.AutoFocusOff: return new AutoFocusOff(action.Action);
                case ActionCode.Code.AutoFocusOn: return new AutoFocusOn(action.Action);
                case ActionCode.Code.CameraAbsolutePosition: return new CameraAbsolutePosition(action.Action);
                case ActionCode.Code.CameraApplyProfile: return new CameraApplyProfile(action.Action);
                case ActionCode.Code.CameraAreaZoom: return new CameraAreaZoom(action.Action);
                case ActionCode.Code.CameraBacklightCompensationMode: return new CameraBacklightCompensationMode(action.Action);
                case ActionCode.Code.CameraClearPrePosText: return new CameraClearPrePosText(action.Action);
                case ActionCode.Code.CameraDayNightMode: return new CameraDayNightMode(action.Action);
                case ActionCode.Code.CameraLightOff: return new CameraLightOff(action.Action);
                case ActionCode.Code.CameraLightOn: return new CameraLightOn(action.Action);
                case ActionCode.Code.CameraManualIrisOff: return new CameraManualIrisOff(action.Action);
                case ActionCode.Code.CameraManualIrisOn: return new CameraManualIrisOn(action.Action);
                case ActionCode.Code.CameraOff: return new CameraOff(action.Action);
                case ActionCode.Code.CameraOn: return new CameraOn(action.Action);
                case ActionCode.Code.CameraPumpOff: return new CameraPumpOff(action.Action);
                case ActionCode.Code.CameraPumpOn: return new CameraPumpOn(action.Action);
                case ActionCode.Code.CameraPushAF: return new CameraPushAF(action.Action);
                case ActionCode.Code.CameraRAWOutput: return new CameraRAWOutput(action.Action);
                case ActionCode.Code.CameraSelectCharMode: return new CameraSelectCharMode(action.Action);
                case ActionCode.Code.CameraSetPrePosText: return new CameraSetPrePosText(action.Action);
                // The four CameraSpecFunc letters U, V, X and Y each have an On and an Off code,
                // eight cases in all. The letter is fixed by the code and class, not read from the
                // payload by this method.
                case ActionCode.Code.CameraSpecFuncUOff: return new CameraSpecFuncUOff(action.Action);
                case ActionCode.Code.CameraSpecFuncUOn: return new CameraSpecFuncUOn(action.Action);
                case ActionCode.Code.CameraSpecFuncVOff: return new CameraSpecFuncVOff(action.Action);
                case ActionCode.Code.CameraSpecFuncVOn: return new CameraSpecFuncVOn(action.Action);
                case ActionCode.Code.CameraSpecFuncXOff: return new CameraSpecFuncXOff(action.Action);
                case ActionCode.Code.CameraSpecFuncXOn: return new CameraSpecFuncXOn(action.Action);
                case ActionCode.Code.CameraSpecFuncYOff: return new CameraSpecFuncYOff(action.Action);
                case ActionCode.Code.CameraSpecFuncYOn: return new CameraSpecFuncYOn(action.Action);
                case ActionCode.Code.CameraStopAll: return new CameraStopAll(action.Action);
                case ActionCode.Code.CameraTextOff: return new CameraTextOff(action.Action);
                case ActionCode.Code.CameraTextOn: return new CameraTextOn(action.Action);
                case ActionCode.Code.CameraTourNext: return new CameraTourNext(action.Action);
                case ActionCode.Code.CameraTourPause: return new CameraTourPause(action.Action);
                case ActionCode.Code.CameraTourPrev: return new CameraTourPrev(action.Action);
                case ActionCode.Code.CameraTourResume: return new CameraTourResume(action.Action);
                case ActionCode.Code.CameraTourStart: return new CameraTourStart(action.Action);
                case ActionCode.Code.CameraTourStop: return new CameraTourStop(action.Action);
                case ActionCode.Code.CameraVersionOff: return new CameraVersionOff(action.Action);
                case ActionCode.Code.CameraVersionOn: return new CameraVersionOn(action.Action);
                case ActionCode.Code.CameraWashOff: return new CameraWashOff(action.Action);
                case ActionCode.Code.CameraWashOn: return new CameraWashOn(action.Action);
                // DefaultPosCallUp, DefaultPosClear and DefaultPosSave are separate from
                // PrePosCallUp, PrePosClear and PrePosSave below. PrePosCallUpOnvif is a further
                // code with its own class, distinct from PrePosCallUp.
                case ActionCode.Code.DefaultPosCallUp: return new DefaultPosCallUp(action.Action);
                case ActionCode.Code.DefaultPosClear: return new DefaultPosClear(action.Action);
                case ActionCode.Code.DefaultPosSave: return new DefaultPosSave(action.Action);
                case ActionCode.Code.FastSpeedOff: return new FastSpeedOff(action.Action);
                case ActionCode.Code.FastSpeedOn: return new FastSpeedOn(action.Action);
                // Focus, Iris, Pan, Tilt and Zoom each have their own Stop code, and CameraStopAll
                // above is another. The switch does not turn one stop code into another, so
                // stopping a movement depends on the sender picking the matching code.
                case ActionCode.Code.FocusFar: return new FocusFar(action.Action);
                case ActionCode.Code.FocusNear: return new FocusNear(action.Action);
                case ActionCode.Code.FocusStop: return new FocusStop(action.Action);
                case ActionCode.Code.IrisClose: return new IrisClose(action.Action);
                case ActionCode.Code.IrisOpen: return new IrisOpen(action.Action);
                case ActionCode.Code.IrisStop: return new IrisStop(action.Action);
                case ActionCode.Code.MoveToAbsolutePosition: return new MoveToAbsolutePosition(action.Action);
                case ActionCode.Code.MoveToBySpeed: return new MoveToBySpeed(action.Action);
                case ActionCode.Code.MoveToRelativePosition: return new MoveToRelativePosition(action.Action);
                case ActionCode.Code.PanAuto: return new PanAuto(action.Action);
                case ActionCode.Code.PanLeft: return new PanLeft(action.Action);
                case ActionCode.Code.PanRight: return new PanRight(action.Action);
                case ActionCode.Code.PanStop: return new PanStop(action.Action);
                case ActionCode.Code.PrePosCallUp: return new PrePosCallUp(action.Action);
                case ActionCode.Code.PrePosCallUpOnvif: return new PrePosCallUpOnvif(action.Action);
                case ActionCode.Code.PrePosClear: return new PrePosClear(action.Action);
                case ActionCode.Code.PrePosSave: return new PrePosSave(action.Action);
                case ActionCode.Code.SetCameraText: return new SetCameraText(action.Action);
                case ActionCode.Code.TiltDown: return new TiltDown(action.Action);
                case ActionCode.Code.TiltStop: return new TiltStop(action.Action);
                case ActionCode.Code.TiltUp: return new TiltUp(action.Action);
                case ActionCode.Code.ZoomIn: return new ZoomIn(action.Action);
                case ActionCode.Code.ZoomOut: return new ZoomOut(action.Action);
                case ActionCode.Code.ZoomStop: return new ZoomStop(action.Action);
                // AbortAllAutoBackups and AbortAutoBackup are separate codes, and StartAutoBackup
                // at the end of the block is a third. The Started and Done codes for file,
                // operation and schedule each build their own class, and none of them is checked
                // against earlier calls.
                case ActionCode.Code.AbortAllAutoBackups: return new AbortAllAutoBackups(action.Action);
                case ActionCode.Code.AbortAutoBackup: return new AbortAutoBackup(action.Action);
                case ActionCode.Code.AutoBackupCapacityMonitoringCapacityWarning: return new AutoBackupCapacityMonitoringCapacityWarning(action.Action);
                case ActionCode.Code.AutoBackupCapacityMonitoringFileAutoDeleted: return new AutoBackupCapacityMonitoringFileAutoDeleted(action.Action);
                case ActionCode.Code.AutoBackupCapacityMonitoringOutOfDiskSpace: return new AutoBackupCapacityMonitoringOutOfDiskSpace(action.Action);
                case ActionCode.Code.AutoBackupFileDone: return new AutoBackupFileDone(action.Action);
                case ActionCode.Code.AutoBackupFileProgress: return new AutoBackupFileProgress(action.Action);
                case ActionCode.Code.AutoBackupFileStarted: return new AutoBackupFileStarted(action.Action);
                case ActionCode.Code.AutoBackupOperationDone: return new AutoBackupOperationDone(action.Action);
                case ActionCode.Code.AutoBackupOperationStarted: return new AutoBackupOperationStarted(action.Action);
                case ActionCode.Code.AutoBackupScheduleDone: return new AutoBackupScheduleDone(action.Action);
                case ActionCode.Code.AutoBackupScheduleStarted: return new AutoBackupScheduleStarted(action.Action);
                // BackupEvent and the EventBackup codes that follow are distinct codes.
                // EventBackupStarted and EventBackupDone bracket the EventBackupFile codes, but
                // ConvertAction enforces no order between them.
                case ActionCode.Code.BackupEvent: return new BackupEvent(action.Action);
                case ActionCode.Code.EventBackupDone: return new EventBackupDone(action.Action);
                case ActionCode.Code.EventBackupFileDone: return new EventBackupFileDone(action.Action);
                case ActionCode.Code.EventBackupFileProgress: return new EventBackupFileProgress(action.Action);
                case ActionCode.Code.EventBackupFileStarted: return new EventBackupFileStarted(action.Action);
                case ActionCode.Code.EventBackupStarted: return new EventBackupStarted(action.Action);
                case ActionCode.Code.StartAutoBackup: return new StartAutoBackup(action.Action);
                // ABCConnect, ABCDisconnect and ABCPlayFile are three separate codes.
                // SensorAudioAlarm is converted here and is a different code from SensorVideoAlarm
                // earlier in the switch.
                case ActionCode.Code.ABCConnect: return new ABCConnect(action.Action);
                case ActionCode.Code.ABCDisconnect: return new ABCDisconnect(action.Action);
                case ActionCode.Code.ABCPlayFile: return new ABCPlayFile(action.Action);
                case ActionCode.Code.SensorAudioAlarm: return new SensorAudioAlarm(action.Action);
                case ActionCode.Code.ACSAccessDenied: return new ACSAccessDenied(action.Action);
                case ActionCode.Code.ACSAccessGranted: return new ACSAccessGranted(action.Action);
                case ActionCode.Code.ACSRawAnswer: return new ACSRawAnswer(action.Action);
                case ActionCode.Code.ACSRawData: return new ACSRawData(action.Action);
                case ActionCode.Code.ATMRawAnswer: return new ATMRawAnswer(action.Action);
                case ActionCode.Code.ATMRawData: return new ATMRawData(action.Action);
                // ATMTransaction and ATMTransactionEx each have their own case. Like the other Ex
                // pairs, the Ex code never falls back to the plain class.
                case ActionCode.Code.ATMTransaction: return new ATMTransaction(action.Action);
                case ActionCode.Code.ATMTransactionEx: return new ATMTransactionEx(action.Action);
                // Any code with no case ends here and yields null instead of an exception. That
                // covers an ActionCode.Code member for which no case was written and an integer
                // cast to ActionCode.Code that names no member. Both cases give the same null, so
                // a caller cannot tell them apart from the result. Adding a case is the only way
                // to make a new code produce an object.
                default: return null;
            }
        }
    }
}
