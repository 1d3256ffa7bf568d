/*
 * Holds the per-kind handler state of GngActionDispatcher, which implements IDisposable. There is
 * one private delegate field per action kind, and each is typed with that kind's own
 * SelroLix_Action_ EventHandler delegate, so a handler for one kind cannot be stored in or raised
 * through another kind's slot. The declarations contain no logic. Each dispatcher instance owns
 * its own full set of slots, and all members of the class share and update them. No slot depends
 * on another, so slots can be set, combined, cleared or raised in any order.
 */
using ALVEZO.Ellevia.Wrapper.Action.Wrapper_Action_SelroLix;
using ALVEZO.Ellevia.Wrapper.Actions.Entities;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class GngActionDispatcher : IDisposable
    {
        /// <summary>
        /// Each field is a private delegate slot for one notification kind. The field is named _On
        /// plus the kind, and its type is the matching SelroLix_Action_ kind EventHandler. Only
        /// members of GngActionDispatcher, in this or another part of the partial class, can reach
        /// the fields. The explicit null initializers match the default for reference-type fields,
        /// so removing them changes nothing. A slot stays null until it is assigned. Invoking a
        /// null delegate throws NullReferenceException, so any code that raises a slot must test it
        /// first or use ?.Invoke. If a slot can be assigned on one thread and raised on another,
        /// copy it into a local before the test. Delegates are immutable, so the local cannot
        /// become null between the test and the call. The slots are listed alphabetically by kind
        /// name, ignoring case. For example, CANBusData sorts before CancelExport and E2VCAAlarm
        /// before EdgeRecAddTimeRange. Adding a new kind in the same order keeps a missing or
        /// doubled slot easy to see.
        /// </summary>
        private SelroLix_Action_ABCConnectEventHandler _OnABCConnect = null;
        /// <summary>
        /// ABCConnect, ABCDisconnect and ABCPlayFile are three independent fields. A handler stored
        /// in _OnABCConnect is not run when _OnABCDisconnect is raised, so code that needs both
        /// must be stored in both. Uppercase runs such as ABC are compared letter by letter with
        /// case ignored. So "abcp..." sorts before "abo..." because 'c' precedes 'o', which is why
        /// AbortAllAutoBackups follows ABCPlayFile.
        /// </summary>
        private SelroLix_Action_ABCDisconnectEventHandler _OnABCDisconnect = null;
        private SelroLix_Action_ABCPlayFileEventHandler _OnABCPlayFile = null;
        /// <summary>
        /// AbortAllAutoBackups and AbortAutoBackup have distinct delegate types. C# never converts
        /// one delegate type to another, even when their signatures match. So an instance of
        /// SelroLix_Action_AbortAutoBackupEventHandler cannot be assigned to
        /// _OnAbortAllAutoBackups; a new delegate of the right type must be built from the same
        /// method.
        /// </summary>
        private SelroLix_Action_AbortAllAutoBackupsEventHandler _OnAbortAllAutoBackups = null;
        private SelroLix_Action_AbortAutoBackupEventHandler _OnAbortAutoBackup = null;
        /// <summary>
        /// The same handler method may be stored in both _OnACSAccessDenied and
        /// _OnACSAccessGranted. Each slot keeps its own invocation list, so removing the handler
        /// from one slot leaves it in place in the other.
        /// </summary>
        private SelroLix_Action_ACSAccessDeniedEventHandler _OnACSAccessDenied = null;
        private SelroLix_Action_ACSAccessGrantedEventHandler _OnACSAccessGranted = null;
        /// <summary>
        /// RawAnswer and RawData come as separate slots here, and again for ATM and Interface.
        /// Raising the RawData slot never reaches handlers held by the RawAnswer slot of the same
        /// prefix.
        /// </summary>
        private SelroLix_Action_ACSRawAnswerEventHandler _OnACSRawAnswer = null;
        private SelroLix_Action_ACSRawDataEventHandler _OnACSRawData = null;
        /// <summary>
        /// ActivateExternalProcess sits between ACSRawData and ATMRawAnswer. Ignoring case, the
        /// third letters compare 's' &lt; 't' against ACS, and the second letters compare 'c' &lt;
        /// 't' against ATM.
        /// </summary>
        private SelroLix_Action_ActivateExternalProcessEventHandler _OnActivateExternalProcess = null;
        private SelroLix_Action_ATMRawAnswerEventHandler _OnATMRawAnswer = null;
        private SelroLix_Action_ATMRawDataEventHandler _OnATMRawData = null;
        /// <summary>
        /// ATMTransaction and ATMTransactionEx are two kinds with two slots, and a handler attached
        /// to one is not reached by raising the other. The shorter name sorts first because it is a
        /// prefix of the longer one. The same rule places CustomAction before CustomActionEx and
        /// POSData before POSDataEx.
        /// </summary>
        private SelroLix_Action_ATMTransactionEventHandler _OnATMTransaction = null;
        private SelroLix_Action_ATMTransactionExEventHandler _OnATMTransactionEx = null;
        /// <summary>
        /// The ten AutoBackup slots that start here sort by their remaining words.
        /// CapacityMonitoring... precedes FileDone, which precedes OperationDone and ScheduleDone
        /// ('c' &lt; 'f' &lt; 'o' &lt; 's'). As a result, each Started slot ends up after its
        /// Progress or Done neighbours instead of before them.
        /// </summary>
        private SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler _OnAutoBackupCapacityMonitoringCapacityWarning = null;
        private SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler _OnAutoBackupCapacityMonitoringFileAutoDeleted = null;
        private SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler _OnAutoBackupCapacityMonitoringOutOfDiskSpace = null;
        private SelroLix_Action_AutoBackupFileDoneEventHandler _OnAutoBackupFileDone = null;
        /// <summary>
        /// Adding a handler with += combines it into the slot's invocation list, and raising the
        /// slot runs the handlers in the order they were added. If one handler throws, the handlers
        /// after it in that list do not run, unless the raising code walks GetInvocationList and
        /// calls each one itself.
        /// </summary>
        private SelroLix_Action_AutoBackupFileProgressEventHandler _OnAutoBackupFileProgress = null;
        private SelroLix_Action_AutoBackupFileStartedEventHandler _OnAutoBackupFileStarted = null;
        /// <summary>
        /// Removing a handler with -= removes its last matching occurrence only. If the same
        /// handler was added twice, one copy stays. When the last handler is removed the field
        /// becomes null again, so the null test before raising still matters after handlers have
        /// come and gone.
        /// </summary>
        private SelroLix_Action_AutoBackupOperationDoneEventHandler _OnAutoBackupOperationDone = null;
        private SelroLix_Action_AutoBackupOperationStartedEventHandler _OnAutoBackupOperationStarted = null;
        private SelroLix_Action_AutoBackupScheduleDoneEventHandler _OnAutoBackupScheduleDone = null;
        private SelroLix_Action_AutoBackupScheduleStartedEventHandler _OnAutoBackupScheduleStarted = null;
        /// <summary>
        /// Ignoring case, "off" sorts before "on" because 'f' precedes 'n'. This keeps each Off
        /// slot directly above its On partner, as for AutoFocus here and for CameraLightOff/On,
        /// CameraWashOff/On and FastSpeedOff/On below.
        /// </summary>
        private SelroLix_Action_AutoFocusOffEventHandler _OnAutoFocusOff = null;
        private SelroLix_Action_AutoFocusOnEventHandler _OnAutoFocusOn = null;
        private SelroLix_Action_AxleLoadEventHandler _OnAxleLoad = null;
        /// <summary>
        /// The type SelroLix_Action_BackupEventEventHandler maps to _OnBackupEvent: the field drops
        /// the prefix and the trailing EventHandler only. The doubled "EventEvent" in the type name
        /// is therefore expected, as for InfoEvent, KillEvent, StopEvent and LenelAccessEvent.
        /// </summary>
        private SelroLix_Action_BackupEventEventHandler _OnBackupEvent = null;
        private SelroLix_Action_BarcodeDataEventHandler _OnBarcodeData = null;
        /// <summary>
        /// BlockingFilterActivate precedes BlockingFilterDeactivate because 'a' precedes 'd'.
        /// WatchdogActivate and WatchdogDeactivate, and IOI43WDActivate and IOI43WDDeactivate,
        /// follow the same pattern.
        /// </summary>
        private SelroLix_Action_BlockingFilterActivateEventHandler _OnBlockingFilterActivate = null;
        private SelroLix_Action_BlockingFilterDeactivateEventHandler _OnBlockingFilterDeactivate = null;
        /// <summary>
        /// The Camera group runs from CameraAbsolutePosition to CameraWashOn, 45 slots in all.
        /// CameraWashOn still precedes CANBusData because, with case ignored, "cam" and "can"
        /// differ at the third letter, where 'm' &lt; 'n'.
        /// </summary>
        private SelroLix_Action_CameraAbsolutePositionEventHandler _OnCameraAbsolutePosition = null;
        private SelroLix_Action_CameraApplyProfileEventHandler _OnCameraApplyProfile = null;
        private SelroLix_Action_CameraAreaZoomEventHandler _OnCameraAreaZoom = null;
        private SelroLix_Action_CameraBacklightCompensationModeEventHandler _OnCameraBacklightCompensationMode = null;
        private SelroLix_Action_CameraClearPrePosTextEventHandler _OnCameraClearPrePosText = null;
        /// <summary>
        /// CameraCycle holds six kinds: Next, Pause, Prev, Resume, Start and Stop. Pause precedes
        /// Prev ('a' &lt; 'r') and Start precedes Stop ('a' &lt; 'o'). CameraTour further down
        /// repeats the same six kinds in the same order, each in its own slot.
        /// </summary>
        private SelroLix_Action_CameraCycleNextEventHandler _OnCameraCycleNext = null;
        private SelroLix_Action_CameraCyclePauseEventHandler _OnCameraCyclePause = null;
        private SelroLix_Action_CameraCyclePrevEventHandler _OnCameraCyclePrev = null;
        private SelroLix_Action_CameraCycleResumeEventHandler _OnCameraCycleResume = null;
        private SelroLix_Action_CameraCycleStartEventHandler _OnCameraCycleStart = null;
        private SelroLix_Action_CameraCycleStopEventHandler _OnCameraCycleStop = null;
        private SelroLix_Action_CameraDayNightModeEventHandler _OnCameraDayNightMode = null;
        /// <summary>
        /// The fields are instance reference fields, so each dispatcher carries 429 of them even
        /// before any handler is added. On a 64-bit runtime that is 429 × 8 = 3432 bytes of slot
        /// storage per instance; on a 32-bit runtime it is 1716 bytes.
        /// </summary>
        private SelroLix_Action_CameraLightOffEventHandler _OnCameraLightOff = null;
        private SelroLix_Action_CameraLightOnEventHandler _OnCameraLightOn = null;
        private SelroLix_Action_CameraManualIrisOffEventHandler _OnCameraManualIrisOff = null;
        private SelroLix_Action_CameraManualIrisOnEventHandler _OnCameraManualIrisOn = null;
        /// <summary>
        /// CameraOff and CameraOn are separate kinds from CameraLightOff/On, CameraTextOff/On and
        /// CameraVersionOff/On. Only the exact kind name picks the slot.
        /// </summary>
        private SelroLix_Action_CameraOffEventHandler _OnCameraOff = null;
        private SelroLix_Action_CameraOnEventHandler _OnCameraOn = null;
        private SelroLix_Action_CameraPumpOffEventHandler _OnCameraPumpOff = null;
        private SelroLix_Action_CameraPumpOnEventHandler _OnCameraPumpOn = null;
        /// <summary>
        /// CameraPushAF follows CameraPumpOn because "pum" and "pus" differ at 'm' &lt; 's', and
        /// CameraRAWOutput follows next.
        /// </summary>
        private SelroLix_Action_CameraPushAFEventHandler _OnCameraPushAF = null;
        private SelroLix_Action_CameraRAWOutputEventHandler _OnCameraRAWOutput = null;
        private SelroLix_Action_CameraSelectCharModeEventHandler _OnCameraSelectCharMode = null;
        private SelroLix_Action_CameraSetPrePosTextEventHandler _OnCameraSetPrePosText = null;
        /// <summary>
        /// SpecFunc holds eight slots: U, V, X and Y, each with Off before On. CameraStopAll
        /// follows CameraSpecFuncYOn because "sp" precedes "st".
        /// </summary>
        private SelroLix_Action_CameraSpecFuncUOffEventHandler _OnCameraSpecFuncUOff = null;
        private SelroLix_Action_CameraSpecFuncUOnEventHandler _OnCameraSpecFuncUOn = null;
        private SelroLix_Action_CameraSpecFuncVOffEventHandler _OnCameraSpecFuncVOff = null;
        private SelroLix_Action_CameraSpecFuncVOnEventHandler _OnCameraSpecFuncVOn = null;
        private SelroLix_Action_CameraSpecFuncXOffEventHandler _OnCameraSpecFuncXOff = null;
        private SelroLix_Action_CameraSpecFuncXOnEventHandler _OnCameraSpecFuncXOn = null;
        private SelroLix_Action_CameraSpecFuncYOffEventHandler _OnCameraSpecFuncYOff = null;
        private SelroLix_Action_CameraSpecFuncYOnEventHandler _OnCameraSpecFuncYOn = null;
        private SelroLix_Action_CameraStopAllEventHandler _OnCameraStopAll = null;
        /// <summary>
        /// A slot holding a delegate to an instance method keeps that method's target object
        /// reachable for as long as the dispatcher is reachable. Setting the slot back to null
        /// drops those references.
        /// </summary>
        private SelroLix_Action_CameraTextOffEventHandler _OnCameraTextOff = null;
        private SelroLix_Action_CameraTextOnEventHandler _OnCameraTextOn = null;
        private SelroLix_Action_CameraTourNextEventHandler _OnCameraTourNext = null;
        private SelroLix_Action_CameraTourPauseEventHandler _OnCameraTourPause = null;
        private SelroLix_Action_CameraTourPrevEventHandler _OnCameraTourPrev = null;
        private SelroLix_Action_CameraTourResumeEventHandler _OnCameraTourResume = null;
        private SelroLix_Action_CameraTourStartEventHandler _OnCameraTourStart = null;
        private SelroLix_Action_CameraTourStopEventHandler _OnCameraTourStop = null;
        private SelroLix_Action_CameraVersionOffEventHandler _OnCameraVersionOff = null;
        private SelroLix_Action_CameraVersionOnEventHandler _OnCameraVersionOn = null;
        private SelroLix_Action_CameraWashOffEventHandler _OnCameraWashOff = null;
        private SelroLix_Action_CameraWashOnEventHandler _OnCameraWashOn = null;
        private SelroLix_Action_CANBusDataEventHandler _OnCANBusData = null;
        private SelroLix_Action_CancelExportEventHandler _OnCancelExport = null;
        private SelroLix_Action_CaseClosedEventHandler _OnCaseClosed = null;
        private SelroLix_Action_CaseOpenedEventHandler _OnCaseOpened = null;
        /// <summary>
        /// The five Change...ParameterSet and ChangeCameraProfile slots precede the Channel slots
        /// because "chang" precedes "chann" ('g' &lt; 'n').
        /// </summary>
        private SelroLix_Action_ChangeADParameterSetEventHandler _OnChangeADParameterSet = null;
        private SelroLix_Action_ChangeCameraProfileEventHandler _OnChangeCameraProfile = null;
        private SelroLix_Action_ChangeGTectParameterSetEventHandler _OnChangeGTectParameterSet = null;
        private SelroLix_Action_ChangeSVParameterSetEventHandler _OnChangeSVParameterSet = null;
        private SelroLix_Action_ChangeVMDParameterSetEventHandler _OnChangeVMDParameterSet = null;
        /// <summary>
        /// ChannelLiveCheck, LiveCheck and GTectAnalyticsLiveCheck are three unrelated slots. A
        /// handler held by one does not see the others.
        /// </summary>
        private SelroLix_Action_ChannelErrorEventHandler _OnChannelError = null;
        private SelroLix_Action_ChannelInfoEventHandler _OnChannelInfo = null;
        private SelroLix_Action_ChannelLiveCheckEventHandler _OnChannelLiveCheck = null;
        private SelroLix_Action_ChannelWarningEventHandler _OnChannelWarning = null;
        /// <summary>
        /// Updating a slot with += or -= reads the field, combines the delegates and writes the
        /// result back as separate steps. If two threads may update the same slot, the update needs
        /// a lock or an Interlocked.CompareExchange loop so that neither change is lost.
        /// </summary>
        private SelroLix_Action_CounterEventHandler _OnCounter = null;
        private SelroLix_Action_CrossingLineEventHandler _OnCrossingLine = null;
        private SelroLix_Action_CustomActionEventHandler _OnCustomAction = null;
        private SelroLix_Action_CustomActionExEventHandler _OnCustomActionEx = null;
        /// <summary>
        /// DatabaseReadOnlyModeChanged sorts ahead of the three DatabaseRecordingInfo slots because
        /// "rea" and "rec" differ at 'a' &lt; 'c'. Within those three, Channel, Ring and Total
        /// follow letter order.
        /// </summary>
        private SelroLix_Action_DatabaseReadOnlyModeChangedEventHandler _OnDatabaseReadOnlyModeChanged = null;
        private SelroLix_Action_DatabaseRecordingInfoChannelEventHandler _OnDatabaseRecordingInfoChannel = null;
        private SelroLix_Action_DatabaseRecordingInfoRingEventHandler _OnDatabaseRecordingInfoRing = null;
        private SelroLix_Action_DatabaseRecordingInfoTotalEventHandler _OnDatabaseRecordingInfoTotal = null;
        private SelroLix_Action_DatabaseStartedEventHandler _OnDatabaseStarted = null;
        /// <summary>
        /// The DefaultPos CallUp, Clear and Save slots mirror PrePos CallUp, Clear and Save further
        /// down, but the two groups share no storage. PrePos also has a separate CallUpOnvif slot.
        /// </summary>
        private SelroLix_Action_DefaultPosCallUpEventHandler _OnDefaultPosCallUp = null;
        private SelroLix_Action_DefaultPosClearEventHandler _OnDefaultPosClear = null;
        private SelroLix_Action_DefaultPosSaveEventHandler _OnDefaultPosSave = null;
        /// <summary>
        /// In the Device group, DeviceReattached precedes DeviceRemoved because "rea" and "rem"
        /// differ at 'a' &lt; 'm'.
        /// </summary>
        private SelroLix_Action_DeviceFoundEventHandler _OnDeviceFound = null;
        private SelroLix_Action_DeviceNewFirmwareEventHandler _OnDeviceNewFirmware = null;
        private SelroLix_Action_DevicePluginErrorEventHandler _OnDevicePluginError = null;
        private SelroLix_Action_DevicePluginStateEventHandler _OnDevicePluginState = null;
        private SelroLix_Action_DeviceReattachedEventHandler _OnDeviceReattached = null;
        private SelroLix_Action_DeviceRemovedEventHandler _OnDeviceRemoved = null;
        private SelroLix_Action_DigitalInputEventHandler _OnDigitalInput = null;
        /// <summary>
        /// Each Alarm slot is directly followed by its AlarmFinished slot, because a name sorts
        /// before its own longer extensions. This holds for E2VCAAlarm, GTectADAlarm, GTectAIAlarm,
        /// GTectDualSensorAlarm, GTectSceneValidationAlarm, GTectVMDAlarm, GTectVMDInhibitAlarm and
        /// GTectVMXAlarm.
        /// </summary>
        private SelroLix_Action_E2VCAAlarmEventHandler _OnE2VCAAlarm = null;
        private SelroLix_Action_E2VCAAlarmFinishedEventHandler _OnE2VCAAlarmFinished = null;
        private SelroLix_Action_E2VCACounterChangedEventHandler _OnE2VCACounterChanged = null;
        private SelroLix_Action_E2VCASetCounterValueEventHandler _OnE2VCASetCounterValue = null;
        /// <summary>
        /// EdgeRecAddTimeRange precedes EdgeRecAllFine because "ad" sorts before "al".
        /// EdgeRecIgnoreTimeRange is a separate slot after them.
        /// </summary>
        private SelroLix_Action_EdgeRecAddTimeRangeEventHandler _OnEdgeRecAddTimeRange = null;
        private SelroLix_Action_EdgeRecAllFineEventHandler _OnEdgeRecAllFine = null;
        private SelroLix_Action_EdgeRecIgnoreTimeRangeEventHandler _OnEdgeRecIgnoreTimeRange = null;
        private SelroLix_Action_EnterFieldEventHandler _OnEnterField = null;
        /// <summary>
        /// EventBackupStarted lands after the three EventBackupFile slots because 's' follows 'f'.
        /// The start and done slots of the same backup are therefore not adjacent.
        /// </summary>
        private SelroLix_Action_EventBackupDoneEventHandler _OnEventBackupDone = null;
        private SelroLix_Action_EventBackupFileDoneEventHandler _OnEventBackupFileDone = null;
        private SelroLix_Action_EventBackupFileProgressEventHandler _OnEventBackupFileProgress = null;
        private SelroLix_Action_EventBackupFileStartedEventHandler _OnEventBackupFileStarted = null;
        private SelroLix_Action_EventBackupStartedEventHandler _OnEventBackupStarted = null;
        /// <summary>
        /// EventStartedEx and StartEventEx, like EventStopped and StopEvent, use the same words in
        /// a different order. They are distinct kinds with distinct slots and sort far apart.
        /// </summary>
        private SelroLix_Action_EventRecordingChangedEventHandler _OnEventRecordingChanged = null;
        private SelroLix_Action_EventStartedExEventHandler _OnEventStartedEx = null;
        private SelroLix_Action_EventStoppedEventHandler _OnEventStopped = null;
        /// <summary>
        /// Export-related kinds are spread across the list by their first word: CancelExport,
        /// ExportFinished, ExportProgress, InitializeRemoteExport and StartRemoteExport each hold
        /// their own slot.
        /// </summary>
        private SelroLix_Action_ExportFinishedEventHandler _OnExportFinished = null;
        private SelroLix_Action_ExportProgressEventHandler _OnExportProgress = null;
        private SelroLix_Action_FaceRecEnrollmentEventHandler _OnFaceRecEnrollment = null;
        private SelroLix_Action_FaceRecEventEventHandler _OnFaceRecEvent = null;
        private SelroLix_Action_FaceRecResultEventHandler _OnFaceRecResult = null;
        private SelroLix_Action_FastSpeedOffEventHandler _OnFastSpeedOff = null;
        private SelroLix_Action_FastSpeedOnEventHandler _OnFastSpeedOn = null;
        private SelroLix_Action_FillingPumpStatusEventHandler _OnFillingPumpStatus = null;
        /// <summary>
        /// Focus Far, Near and Stop are three slots. Iris, Pan, Tilt and Zoom follow the same
        /// shape, so a handler for a movement kind does not receive that axis's Stop kind.
        /// </summary>
        private SelroLix_Action_FocusFarEventHandler _OnFocusFar = null;
        private SelroLix_Action_FocusNearEventHandler _OnFocusNear = null;
        private SelroLix_Action_FocusStopEventHandler _OnFocusStop = null;
        private SelroLix_Action_FollowRouteEventHandler _OnFollowRoute = null;
        /// <summary>
        /// FRCNotification follows FollowRoute because "fo" precedes "fr", even though the
        /// uppercase run might suggest otherwise.
        /// </summary>
        private SelroLix_Action_FRCNotificationEventHandler _OnFRCNotification = null;
        private SelroLix_Action_GamingMachineEventHandler _OnGamingMachine = null;
        /// <summary>
        /// GEMOSalarm keeps the lowercase "alarm" exactly as in its type name. With case ignored it
        /// sorts between GamingMachine and GHealthAlarm, since "ga" &lt; "ge" &lt; "gh".
        /// </summary>
        private SelroLix_Action_GEMOSalarmEventHandler _OnGEMOSalarm = null;
        private SelroLix_Action_GHealthAlarmEventHandler _OnGHealthAlarm = null;
        private SelroLix_Action_GPSResultEventHandler _OnGPSResult = null;
        private SelroLix_Action_GPSStatusEventHandler _OnGPSStatus = null;
        /// <summary>
        /// The four GSCSVehicleAccess slots follow letter order (Denied, Expired, Granted, Pending)
        /// rather than any order in which the kinds might be raised.
        /// </summary>
        private SelroLix_Action_GSCSVehicleAccessDeniedEventHandler _OnGSCSVehicleAccessDenied = null;
        private SelroLix_Action_GSCSVehicleAccessExpiredEventHandler _OnGSCSVehicleAccessExpired = null;
        private SelroLix_Action_GSCSVehicleAccessGrantedEventHandler _OnGSCSVehicleAccessGranted = null;
        private SelroLix_Action_GSCSVehicleAccessPendingEventHandler _OnGSCSVehicleAccessPending = null;
        /// <summary>
        /// The GTect group holds 27 slots. ADAlarm precedes AIAlarm ('d' &lt; 'i'), and AIReport
        /// precedes AnalyticsFailoverNotification ('i' &lt; 'n').
        /// </summary>
        private SelroLix_Action_GTectADAlarmEventHandler _OnGTectADAlarm = null;
        private SelroLix_Action_GTectADAlarmFinishedEventHandler _OnGTectADAlarmFinished = null;
        private SelroLix_Action_GTectADReportEventHandler _OnGTectADReport = null;
        private SelroLix_Action_GTectAIAlarmEventHandler _OnGTectAIAlarm = null;
        private SelroLix_Action_GTectAIAlarmFinishedEventHandler _OnGTectAIAlarmFinished = null;
        private SelroLix_Action_GTectAIInfoEventHandler _OnGTectAIInfo = null;
        /// <summary>
        /// GTectAIInfo and GTectAIInfoRequest are two slots. Raising one does not run handlers
        /// stored in the other.
        /// </summary>
        private SelroLix_Action_GTectAIInfoRequestEventHandler _OnGTectAIInfoRequest = null;
        private SelroLix_Action_GTectAIObjectCountEventHandler _OnGTectAIObjectCount = null;
        private SelroLix_Action_GTectAIReportEventHandler _OnGTectAIReport = null;
        private SelroLix_Action_GTectAnalyticsFailoverNotificationEventHandler _OnGTectAnalyticsFailoverNotification = null;
        private SelroLix_Action_GTectAnalyticsLiveCheckEventHandler _OnGTectAnalyticsLiveCheck = null;
        /// <summary>
        /// GTectContrastFailed precedes GTectContrastOK because 'f' precedes 'o'. These slots are
        /// unrelated to VideoContrastDetected and VideoContrastFailed further down.
        /// </summary>
        private SelroLix_Action_GTectContrastFailedEventHandler _OnGTectContrastFailed = null;
        private SelroLix_Action_GTectContrastOKEventHandler _OnGTectContrastOK = null;
        private SelroLix_Action_GTectContrastReportEventHandler _OnGTectContrastReport = null;
        private SelroLix_Action_GTectDualSensorAlarmEventHandler _OnGTectDualSensorAlarm = null;
        private SelroLix_Action_GTectDualSensorAlarmFinishedEventHandler _OnGTectDualSensorAlarmFinished = null;
        private SelroLix_Action_GTectSceneValidationAlarmEventHandler _OnGTectSceneValidationAlarm = null;
        private SelroLix_Action_GTectSceneValidationAlarmFinishedEventHandler _OnGTectSceneValidationAlarmFinished = null;
        private SelroLix_Action_GTectSceneValidationReportEventHandler _OnGTectSceneValidationReport = null;
        private SelroLix_Action_GTectVMDAlarmEventHandler _OnGTectVMDAlarm = null;
        private SelroLix_Action_GTectVMDAlarmFinishedEventHandler _OnGTectVMDAlarmFinished = null;
        /// <summary>
        /// GTectVMDInhibitAlarm follows GTectVMDAlarmFinished because "vmda" precedes "vmdi".
        /// </summary>
        private SelroLix_Action_GTectVMDInhibitAlarmEventHandler _OnGTectVMDInhibitAlarm = null;
        private SelroLix_Action_GTectVMDInhibitAlarmFinishedEventHandler _OnGTectVMDInhibitAlarmFinished = null;
        private SelroLix_Action_GTectVMDReportEventHandler _OnGTectVMDReport = null;
        private SelroLix_Action_GTectVMXAlarmEventHandler _OnGTectVMXAlarm = null;
        private SelroLix_Action_GTectVMXAlarmFinishedEventHandler _OnGTectVMXAlarmFinished = null;
        private SelroLix_Action_GTectVMXReportEventHandler _OnGTectVMXReport = null;
        /// <summary>
        /// IASSettingsChanged and SystemSettingsChanged are separate kinds and slots.
        /// </summary>
        private SelroLix_Action_IASSettingsChangedEventHandler _OnIASSettingsChanged = null;
        private SelroLix_Action_IdleObjectEventHandler _OnIdleObject = null;
        private SelroLix_Action_ImageExportNotificationEventHandler _OnImageExportNotification = null;
        /// <summary>
        /// ImexCapacity FileAutoDeleted, OutOfDiskSpace and Warning mirror the three
        /// AutoBackupCapacityMonitoring slots but are independent. Their order also differs: here
        /// Warning comes last ('f' &lt; 'o' &lt; 'w'), while the AutoBackup names start with
        /// CapacityWarning, so warning comes first there.
        /// </summary>
        private SelroLix_Action_ImexCapacityFileAutoDeletedEventHandler _OnImexCapacityFileAutoDeleted = null;
        private SelroLix_Action_ImexCapacityOutOfDiskSpaceEventHandler _OnImexCapacityOutOfDiskSpace = null;
        private SelroLix_Action_ImexCapacityWarningEventHandler _OnImexCapacityWarning = null;
        /// <summary>
        /// ImexExportEventImage precedes the two ImexExportImageFrom slots ('e' &lt; 'i'). FromDB
        /// precedes FromLiveStream because 'd' precedes 'l'.
        /// </summary>
        private SelroLix_Action_ImexExportEventImageEventHandler _OnImexExportEventImage = null;
        private SelroLix_Action_ImexExportImageFromDBEventHandler _OnImexExportImageFromDB = null;
        private SelroLix_Action_ImexExportImageFromLiveStreamEventHandler _OnImexExportImageFromLiveStream = null;
        private SelroLix_Action_InfoEventEventHandler _OnInfoEvent = null;
        private SelroLix_Action_InitializeRemoteExportEventHandler _OnInitializeRemoteExport = null;
        private SelroLix_Action_InterfaceRawAnswerEventHandler _OnInterfaceRawAnswer = null;
        private SelroLix_Action_InterfaceRawDataEventHandler _OnInterfaceRawData = null;
        /// <summary>
        /// The five IOI43 slots are separate from ResetMainboard, Temperature and the three
        /// Watchdog slots, even where the rest of the name matches.
        /// </summary>
        private SelroLix_Action_IOI43ResetMainboardEventHandler _OnIOI43ResetMainboard = null;
        private SelroLix_Action_IOI43TemperatureEventHandler _OnIOI43Temperature = null;
        private SelroLix_Action_IOI43WDActivateEventHandler _OnIOI43WDActivate = null;
        private SelroLix_Action_IOI43WDDeactivateEventHandler _OnIOI43WDDeactivate = null;
        private SelroLix_Action_IOI43WDTriggerEventHandler _OnIOI43WDTrigger = null;
        /// <summary>
        /// IPCameraRawCommand and its Ex slot come before IPCamFailoverNotification because
        /// "ipcame" and "ipcamf" differ at 'e' &lt; 'f'.
        /// </summary>
        private SelroLix_Action_IPCameraRawCommandEventHandler _OnIPCameraRawCommand = null;
        private SelroLix_Action_IPCameraRawCommandExEventHandler _OnIPCameraRawCommandEx = null;
        private SelroLix_Action_IPCamFailoverNotificationEventHandler _OnIPCamFailoverNotification = null;
        private SelroLix_Action_IPCamFailoverRestoreEventHandler _OnIPCamFailoverRestore = null;
        /// <summary>
        /// IPSwitchOperation precedes IrisClose because "ip" sorts before "ir".
        /// </summary>
        private SelroLix_Action_IPSwitchOperationEventHandler _OnIPSwitchOperation = null;
        private SelroLix_Action_IrisCloseEventHandler _OnIrisClose = null;
        private SelroLix_Action_IrisOpenEventHandler _OnIrisOpen = null;
        private SelroLix_Action_IrisStopEventHandler _OnIrisStop = null;
        /// <summary>
        /// KeepAliveSignal precedes KeyPressed because "kee" sorts before "key".
        /// </summary>
        private SelroLix_Action_KeepAliveSignalEventHandler _OnKeepAliveSignal = null;
        private SelroLix_Action_KeyPressedEventHandler _OnKeyPressed = null;
        private SelroLix_Action_KeyReleasedEventHandler _OnKeyReleased = null;
        /// <summary>
        /// KillAllEvents, KillEvent and KillEventByID parallel StopAllEvents, StopEvent and
        /// StopEventByID, with six separate slots in total.
        /// </summary>
        private SelroLix_Action_KillAllEventsEventHandler _OnKillAllEvents = null;
        private SelroLix_Action_KillEventEventHandler _OnKillEvent = null;
        private SelroLix_Action_KillEventByIDEventHandler _OnKillEventByID = null;
        private SelroLix_Action_LeaveFieldEventHandler _OnLeaveField = null;
        /// <summary>
        /// The Lenel group holds 36 slots. Many kinds come as a base name and a Response name, and
        /// since a name sorts before its own extension, the base slot usually sits directly above
        /// its Response slot, as with LenelAlarmInput and LenelAlarmInputResponse.
        /// </summary>
        private SelroLix_Action_LenelAccessEventEventHandler _OnLenelAccessEvent = null;
        private SelroLix_Action_LenelAlarmInputEventHandler _OnLenelAlarmInput = null;
        private SelroLix_Action_LenelAlarmInputResponseEventHandler _OnLenelAlarmInputResponse = null;
        private SelroLix_Action_LenelAlarmOutputEventHandler _OnLenelAlarmOutput = null;
        private SelroLix_Action_LenelAlarmOutputResponseEventHandler _OnLenelAlarmOutputResponse = null;
        private SelroLix_Action_LenelAlarmPanelEventHandler _OnLenelAlarmPanel = null;
        private SelroLix_Action_LenelAlarmPanelResponseEventHandler _OnLenelAlarmPanelResponse = null;
        private SelroLix_Action_LenelFireEventEventHandler _OnLenelFireEvent = null;
        private SelroLix_Action_LenelGenericEventEventHandler _OnLenelGenericEvent = null;
        private SelroLix_Action_LenelIntercomEventEventHandler _OnLenelIntercomEvent = null;
        private SelroLix_Action_LenelIntrusionAreaEventHandler _OnLenelIntrusionArea = null;
        private SelroLix_Action_LenelIntrusionAreaResponseEventHandler _OnLenelIntrusionAreaResponse = null;
        private SelroLix_Action_LenelIntrusionDoorEventHandler _OnLenelIntrusionDoor = null;
        private SelroLix_Action_LenelIntrusionDoorResponseEventHandler _OnLenelIntrusionDoorResponse = null;
        private SelroLix_Action_LenelIntrusionZoneEventHandler _OnLenelIntrusionZone = null;
        /// <summary>
        /// LenelIntrusionZoneOutput and its Response slot fall between LenelIntrusionZone and
        /// LenelIntrusionZoneResponse because "zoneo" precedes "zoner". Here the base slot and its
        /// Response slot are not adjacent.
        /// </summary>
        private SelroLix_Action_LenelIntrusionZoneOutputEventHandler _OnLenelIntrusionZoneOutput = null;
        private SelroLix_Action_LenelIntrusionZoneOutputResponseEventHandler _OnLenelIntrusionZoneOutputResponse = null;
        private SelroLix_Action_LenelIntrusionZoneResponseEventHandler _OnLenelIntrusionZoneResponse = null;
        private SelroLix_Action_LenelOffBoardRelayOutputEventHandler _OnLenelOffBoardRelayOutput = null;
        private SelroLix_Action_LenelOffBoardRelayOutputResponseEventHandler _OnLenelOffBoardRelayOutputResponse = null;
        private SelroLix_Action_LenelOnBoardRelayOutputEventHandler _OnLenelOnBoardRelayOutput = null;
        private SelroLix_Action_LenelOnBoardRelayOutputResponseEventHandler _OnLenelOnBoardRelayOutputResponse = null;
        private SelroLix_Action_LenelRawDataEventHandler _OnLenelRawData = null;
        private SelroLix_Action_LenelReaderEventHandler _OnLenelReader = null;
        /// <summary>
        /// ReaderInput1 comes first, then Input1Response, then Input2: a name precedes its
        /// extensions, and '1' precedes '2'. LenelReaderResponse sorts after all four Output slots
        /// ('o' &lt; 'r'), so it sits nine rows below LenelReader.
        /// </summary>
        private SelroLix_Action_LenelReaderInput1EventHandler _OnLenelReaderInput1 = null;
        private SelroLix_Action_LenelReaderInput1ResponseEventHandler _OnLenelReaderInput1Response = null;
        private SelroLix_Action_LenelReaderInput2EventHandler _OnLenelReaderInput2 = null;
        private SelroLix_Action_LenelReaderInput2ResponseEventHandler _OnLenelReaderInput2Response = null;
        private SelroLix_Action_LenelReaderOutput1EventHandler _OnLenelReaderOutput1 = null;
        private SelroLix_Action_LenelReaderOutput1ResponseEventHandler _OnLenelReaderOutput1Response = null;
        private SelroLix_Action_LenelReaderOutput2EventHandler _OnLenelReaderOutput2 = null;
        private SelroLix_Action_LenelReaderOutput2ResponseEventHandler _OnLenelReaderOutput2Response = null;
        private SelroLix_Action_LenelReaderResponseEventHandler _OnLenelReaderResponse = null;
        /// <summary>
        /// LenelRefreshNames follows the LenelReader slots because "rea" and "ref" differ at 'a'
        /// &lt; 'f'.
        /// </summary>
        private SelroLix_Action_LenelRefreshNamesEventHandler _OnLenelRefreshNames = null;
        private SelroLix_Action_LenelSecurityEventEventHandler _OnLenelSecurityEvent = null;
        private SelroLix_Action_LenelVideoEventEventHandler _OnLenelVideoEvent = null;
        private SelroLix_Action_LiveCheckEventHandler _OnLiveCheck = null;
        private SelroLix_Action_LiveStreamProxyConnectionCountEventHandler _OnLiveStreamProxyConnectionCount = null;
        /// <summary>
        /// LogBarcodeData, LogBarcodeDataLPS, LogBarcodeID and LogBarcodeOrderID are independent of
        /// BarcodeData, and LogNPRRecognition is independent of NPRRecognition.
        /// </summary>
        private SelroLix_Action_LogBarcodeDataEventHandler _OnLogBarcodeData = null;
        private SelroLix_Action_LogBarcodeDataLPSEventHandler _OnLogBarcodeDataLPS = null;
        private SelroLix_Action_LogBarcodeIDEventHandler _OnLogBarcodeID = null;
        private SelroLix_Action_LogBarcodeOrderIDEventHandler _OnLogBarcodeOrderID = null;
        private SelroLix_Action_LogNPRRecognitionEventHandler _OnLogNPRRecognition = null;
        /// <summary>
        /// LPRRecognition precedes LPSPositionData because 'r' precedes 's'.
        /// </summary>
        private SelroLix_Action_LPRRecognitionEventHandler _OnLPRRecognition = null;
        private SelroLix_Action_LPSPositionDataEventHandler _OnLPSPositionData = null;
        private SelroLix_Action_LPSQueryPositionEventHandler _OnLPSQueryPosition = null;
        private SelroLix_Action_MediaChannelSetupInfoEventHandler _OnMediaChannelSetupInfo = null;
        /// <summary>
        /// MoveToAbsolutePosition, MoveToBySpeed and MoveToRelativePosition are separate from
        /// CameraAbsolutePosition, even though two of the names share words.
        /// </summary>
        private SelroLix_Action_MoveToAbsolutePositionEventHandler _OnMoveToAbsolutePosition = null;
        private SelroLix_Action_MoveToBySpeedEventHandler _OnMoveToBySpeed = null;
        private SelroLix_Action_MoveToRelativePositionEventHandler _OnMoveToRelativePosition = null;
        private SelroLix_Action_NPRRawDataEventHandler _OnNPRRawData = null;
        private SelroLix_Action_NPRRecognitionEventHandler _OnNPRRecognition = null;
        /// <summary>
        /// A kind whose name starts with Onvif gets the field name _OnOnvifNotificationMessage. The
        /// doubled "On" comes from the fixed _On prefix.
        /// </summary>
        private SelroLix_Action_OnvifNotificationMessageEventHandler _OnOnvifNotificationMessage = null;
        private SelroLix_Action_PanAutoEventHandler _OnPanAuto = null;
        private SelroLix_Action_PanLeftEventHandler _OnPanLeft = null;
        private SelroLix_Action_PanRightEventHandler _OnPanRight = null;
        private SelroLix_Action_PanStopEventHandler _OnPanStop = null;
        /// <summary>
        /// PlazaTransaction sits between PanStop and POSData because "pa" &lt; "pl" &lt; "po".
        /// </summary>
        private SelroLix_Action_PlazaTransactionEventHandler _OnPlazaTransaction = null;
        private SelroLix_Action_POSDataEventHandler _OnPOSData = null;
        private SelroLix_Action_POSDataExEventHandler _OnPOSDataEx = null;
        private SelroLix_Action_POSStatusEventHandler _OnPOSStatus = null;
        /// <summary>
        /// The PP group holds ten slots. PPDeviceOffline precedes PPDeviceOnline ("of" &lt; "on"),
        /// and PPZoneAlarm precedes PrePosCallUp because "pp" sorts before "pr".
        /// </summary>
        private SelroLix_Action_PPDeviceAlarmEventHandler _OnPPDeviceAlarm = null;
        private SelroLix_Action_PPDeviceInputEventHandler _OnPPDeviceInput = null;
        private SelroLix_Action_PPDeviceOfflineEventHandler _OnPPDeviceOffline = null;
        private SelroLix_Action_PPDeviceOnlineEventHandler _OnPPDeviceOnline = null;
        private SelroLix_Action_PPInterfaceOfflineEventHandler _OnPPInterfaceOffline = null;
        private SelroLix_Action_PPInterfaceOnlineEventHandler _OnPPInterfaceOnline = null;
        private SelroLix_Action_PPQueryInterfaceEventHandler _OnPPQueryInterface = null;
        private SelroLix_Action_PPSetDeviceOutputEventHandler _OnPPSetDeviceOutput = null;
        private SelroLix_Action_PPSubcellAlarmEventHandler _OnPPSubcellAlarm = null;
        private SelroLix_Action_PPZoneAlarmEventHandler _OnPPZoneAlarm = null;
        private SelroLix_Action_PrePosCallUpEventHandler _OnPrePosCallUp = null;
        private SelroLix_Action_PrePosCallUpOnvifEventHandler _OnPrePosCallUpOnvif = null;
        private SelroLix_Action_PrePosClearEventHandler _OnPrePosClear = null;
        private SelroLix_Action_PrePosSaveEventHandler _OnPrePosSave = null;
        /// <summary>
        /// RedundantPowerFailure precedes RedundantPowerOk because 'f' precedes 'o'. The field
        /// keeps the type's spelling "Ok".
        /// </summary>
        private SelroLix_Action_RedundantPowerFailureEventHandler _OnRedundantPowerFailure = null;
        private SelroLix_Action_RedundantPowerOkEventHandler _OnRedundantPowerOk = null;
        private SelroLix_Action_RemovedObjectEventHandler _OnRemovedObject = null;
        /// <summary>
        /// The Replication slots follow letter order: Finished, Progress, Started, Stopped. Started
        /// precedes Stopped because "sta" sorts before "sto".
        /// </summary>
        private SelroLix_Action_ReplicationFinishedEventHandler _OnReplicationFinished = null;
        private SelroLix_Action_ReplicationProgressEventHandler _OnReplicationProgress = null;
        private SelroLix_Action_ReplicationStartedEventHandler _OnReplicationStarted = null;
        private SelroLix_Action_ReplicationStoppedEventHandler _OnReplicationStopped = null;
        private SelroLix_Action_ResetMainboardEventHandler _OnResetMainboard = null;
        /// <summary>
        /// The six Safebag slots run Close, Data, Open, then the three PassingOfRisk slots. Those
        /// three sort last because "p" follows "o".
        /// </summary>
        private SelroLix_Action_SafebagCloseEventHandler _OnSafebagClose = null;
        private SelroLix_Action_SafebagDataEventHandler _OnSafebagData = null;
        private SelroLix_Action_SafebagOpenEventHandler _OnSafebagOpen = null;
        private SelroLix_Action_SafebagPassingOfRiskDataEventHandler _OnSafebagPassingOfRiskData = null;
        private SelroLix_Action_SafebagPassingOfRiskStartEventHandler _OnSafebagPassingOfRiskStart = null;
        private SelroLix_Action_SafebagPassingOfRiskStopEventHandler _OnSafebagPassingOfRiskStop = null;
        private SelroLix_Action_SceneStoreModificationEventHandler _OnSceneStoreModification = null;
        /// <summary>
        /// SensorAlarmFinished precedes SensorAudioAlarm because "al" sorts before "au". The
        /// Inhibit slots follow because 'i' comes next.
        /// </summary>
        private SelroLix_Action_SensorAlarmFinishedEventHandler _OnSensorAlarmFinished = null;
        private SelroLix_Action_SensorAudioAlarmEventHandler _OnSensorAudioAlarm = null;
        private SelroLix_Action_SensorInhibitAlarmFinishedEventHandler _OnSensorInhibitAlarmFinished = null;
        private SelroLix_Action_SensorInhibitVideoAlarmExEventHandler _OnSensorInhibitVideoAlarmEx = null;
        private SelroLix_Action_SensorVideoAlarmExEventHandler _OnSensorVideoAlarmEx = null;
        /// <summary>
        /// SetCameraText is a separate slot from CameraSetPrePosText and from CameraTextOn and
        /// CameraTextOff.
        /// </summary>
        private SelroLix_Action_SetCameraTextEventHandler _OnSetCameraText = null;
        private SelroLix_Action_SetChannelParameterEventHandler _OnSetChannelParameter = null;
        private SelroLix_Action_SetClientVCAEventHandler _OnSetClientVCA = null;
        private SelroLix_Action_SetClockEventHandler _OnSetClock = null;
        private SelroLix_Action_SetDigitalOutputEventHandler _OnSetDigitalOutput = null;
        private SelroLix_Action_SetExportMarkerEventHandler _OnSetExportMarker = null;
        /// <summary>
        /// SetLED precedes SetLEDBlink because a name precedes its own extension.
        /// </summary>
        private SelroLix_Action_SetLEDEventHandler _OnSetLED = null;
        private SelroLix_Action_SetLEDBlinkEventHandler _OnSetLEDBlink = null;
        private SelroLix_Action_SetSystemTimeEventHandler _OnSetSystemTime = null;
        private SelroLix_Action_SetTestPictureModeEventHandler _OnSetTestPictureMode = null;
        /// <summary>
        /// SetupChanged and SetupUploadProgress fall between SetTestPictureMode and SetWatchdog
        /// only because case is ignored. In a case-sensitive ordinal order, 'W' (0x57) sorts before
        /// 'u' (0x75), so SetWatchdog would come first.
        /// </summary>
        private SelroLix_Action_SetupChangedEventHandler _OnSetupChanged = null;
        private SelroLix_Action_SetupUploadProgressEventHandler _OnSetupUploadProgress = null;
        private SelroLix_Action_SetWatchdogEventHandler _OnSetWatchdog = null;
        /// <summary>
        /// The five Skidata slots come before the SMRP slots because "sk" sorts before "sm". Within
        /// the group, Entry precedes Exit ('n' &lt; 'x').
        /// </summary>
        private SelroLix_Action_SkidataControlEventHandler _OnSkidataControl = null;
        private SelroLix_Action_SkidataDeviceEventEventHandler _OnSkidataDeviceEvent = null;
        private SelroLix_Action_SkidataEntryEventHandler _OnSkidataEntry = null;
        private SelroLix_Action_SkidataExitEventHandler _OnSkidataExit = null;
        private SelroLix_Action_SkidataTransactionEventHandler _OnSkidataTransaction = null;
        /// <summary>
        /// SMRP, SMS and SMTP sort by their third letter, 'r' &lt; 's' &lt; 't'. SMRPViewerCleared
        /// and SMRPViewerConnected are independent of ViewerCleared and ViewerConnected.
        /// </summary>
        private SelroLix_Action_SMRPViewerClearedEventHandler _OnSMRPViewerCleared = null;
        private SelroLix_Action_SMRPViewerConnectedEventHandler _OnSMRPViewerConnected = null;
        private SelroLix_Action_SMSCardReaderNotificationEventHandler _OnSMSCardReaderNotification = null;
        private SelroLix_Action_SMSDoorEventEventHandler _OnSMSDoorEvent = null;
        private SelroLix_Action_SMSIntercomNotificationEventHandler _OnSMSIntercomNotification = null;
        private SelroLix_Action_SMSIONotificationEventHandler _OnSMSIONotification = null;
        private SelroLix_Action_SMSOperatorNotificationEventHandler _OnSMSOperatorNotification = null;
        private SelroLix_Action_SMSSystemInformationEventHandler _OnSMSSystemInformation = null;
        private SelroLix_Action_SMTPMailSendEventHandler _OnSMTPMailSend = null;
        /// <summary>
        /// The Start slots run AutoBackup, EventEx, RemoteExport, SceneStore. StartSceneStore and
        /// SceneStoreModification are separate slots.
        /// </summary>
        private SelroLix_Action_StartAutoBackupEventHandler _OnStartAutoBackup = null;
        private SelroLix_Action_StartEventExEventHandler _OnStartEventEx = null;
        private SelroLix_Action_StartRemoteExportEventHandler _OnStartRemoteExport = null;
        private SelroLix_Action_StartSceneStoreEventHandler _OnStartSceneStore = null;
        private SelroLix_Action_StopAllEventsEventHandler _OnStopAllEvents = null;
        private SelroLix_Action_StopEventEventHandler _OnStopEvent = null;
        private SelroLix_Action_StopEventByIDEventHandler _OnStopEventByID = null;
        /// <summary>
        /// In the System group, "systemst" &lt; "systemte" &lt; "systemti" places Started, then
        /// Terminating, then the two Timer slots, with Warning last.
        /// </summary>
        private SelroLix_Action_SystemErrorEventHandler _OnSystemError = null;
        private SelroLix_Action_SystemInfoEventHandler _OnSystemInfo = null;
        private SelroLix_Action_SystemSettingsChangedEventHandler _OnSystemSettingsChanged = null;
        private SelroLix_Action_SystemStartedEventHandler _OnSystemStarted = null;
        private SelroLix_Action_SystemTerminatingEventHandler _OnSystemTerminating = null;
        private SelroLix_Action_SystemTimerStartEventHandler _OnSystemTimerStart = null;
        private SelroLix_Action_SystemTimerStopEventHandler _OnSystemTimerStop = null;
        private SelroLix_Action_SystemWarningEventHandler _OnSystemWarning = null;
        /// <summary>
        /// Temperature, TemperatureDetection and IOI43Temperature are three independent slots.
        /// </summary>
        private SelroLix_Action_TemperatureEventHandler _OnTemperature = null;
        private SelroLix_Action_TemperatureDetectionEventHandler _OnTemperatureDetection = null;
        private SelroLix_Action_TerminalArticleDataEventHandler _OnTerminalArticleData = null;
        private SelroLix_Action_TerminalPaymentDataEventHandler _OnTerminalPaymentData = null;
        /// <summary>
        /// TiltStop falls between TiltDown and TiltUp because 's' falls between 'd' and 'u'.
        /// </summary>
        private SelroLix_Action_TiltDownEventHandler _OnTiltDown = null;
        private SelroLix_Action_TiltStopEventHandler _OnTiltStop = null;
        private SelroLix_Action_TiltUpEventHandler _OnTiltUp = null;
        /// <summary>
        /// TransferBinaryBuffer precedes TransferBinaryChannelBuffer because 'b' precedes 'c'.
        /// </summary>
        private SelroLix_Action_TransferBinaryBufferEventHandler _OnTransferBinaryBuffer = null;
        private SelroLix_Action_TransferBinaryChannelBufferEventHandler _OnTransferBinaryChannelBuffer = null;
        /// <summary>
        /// UserLoginFailed stays next to UserLogin because "userlogi" precedes "userlogo", which
        /// places UserLogout after both.
        /// </summary>
        private SelroLix_Action_UserLoginEventHandler _OnUserLogin = null;
        private SelroLix_Action_UserLoginFailedEventHandler _OnUserLoginFailed = null;
        private SelroLix_Action_UserLogoutEventHandler _OnUserLogout = null;
        private SelroLix_Action_VCAAlarmEventHandler _OnVCAAlarm = null;
        private SelroLix_Action_VCAAlarmCounterEventHandler _OnVCAAlarmCounter = null;
        private SelroLix_Action_VCAAlarmCrowdDetectedEventHandler _OnVCAAlarmCrowdDetected = null;
        private SelroLix_Action_VCAAlarmFireEventHandler _OnVCAAlarmFire = null;
        private SelroLix_Action_VCAAlarmLoiteringEventHandler _OnVCAAlarmLoitering = null;
        private SelroLix_Action_VCAAlarmObjectInFieldEventHandler _OnVCAAlarmObjectInField = null;
        private SelroLix_Action_VCAAlarmSmokeEventHandler _OnVCAAlarmSmoke = null;
        private SelroLix_Action_VCAAlarmTamperingEventHandler _OnVCAAlarmTampering = null;
        /// <summary>
        /// The ten VCAlarmQueue slots differ from the VCAAlarm slots by a single letter. Ignoring
        /// case, they sort between VCAAlarmTampering and VCAObjectCount because 'l' falls between
        /// 'a' and 'o'. In a case-sensitive ordinal order, 'O' (0x4F) would precede 'l' (0x6C).
        /// </summary>
        private SelroLix_Action_VCAlarmQueueConfirmEventHandler _OnVCAlarmQueueConfirm = null;
        private SelroLix_Action_VCAlarmQueueConfirmByInstanceEventHandler _OnVCAlarmQueueConfirmByInstance = null;
        private SelroLix_Action_VCAlarmQueueConfirmByTypeEventHandler _OnVCAlarmQueueConfirmByType = null;
        private SelroLix_Action_VCAlarmQueueNotificationEventHandler _OnVCAlarmQueueNotification = null;
        private SelroLix_Action_VCAlarmQueueRemoveEventHandler _OnVCAlarmQueueRemove = null;
        private SelroLix_Action_VCAlarmQueueRemoveByInstanceEventHandler _OnVCAlarmQueueRemoveByInstance = null;
        private SelroLix_Action_VCAlarmQueueRemoveByTypeEventHandler _OnVCAlarmQueueRemoveByType = null;
        private SelroLix_Action_VCAlarmQueueSelectEventHandler _OnVCAlarmQueueSelect = null;
        private SelroLix_Action_VCAlarmQueueSelectByInstanceEventHandler _OnVCAlarmQueueSelectByInstance = null;
        private SelroLix_Action_VCAlarmQueueSelectByTypeEventHandler _OnVCAlarmQueueSelectByType = null;
        private SelroLix_Action_VCAObjectCountEventHandler _OnVCAObjectCount = null;
        /// <summary>
        /// VCAStatusAnswer and VCAStatusRequest are two slots, so a handler on one does not see the
        /// other.
        /// </summary>
        private SelroLix_Action_VCASetArmedEventHandler _OnVCASetArmed = null;
        private SelroLix_Action_VCAStatusAnswerEventHandler _OnVCAStatusAnswer = null;
        private SelroLix_Action_VCAStatusRequestEventHandler _OnVCAStatusRequest = null;
        /// <summary>
        /// VCAStoppedVehicle is a separate kind from VehicleStop and VehicleMoving.
        /// </summary>
        private SelroLix_Action_VCAStoppedVehicleEventHandler _OnVCAStoppedVehicle = null;
        private SelroLix_Action_VCAWrongDirectionEventHandler _OnVCAWrongDirection = null;
        /// <summary>
        /// The nine VC slots follow VCAWrongDirection because "vca" sorts before "vcc".
        /// VCChangeMapByName is a separate slot from VCMapChanged.
        /// </summary>
        private SelroLix_Action_VCChangeMapByNameEventHandler _OnVCChangeMapByName = null;
        private SelroLix_Action_VCChangeSceneByNameEventHandler _OnVCChangeSceneByName = null;
        private SelroLix_Action_VCClearSceneByNameEventHandler _OnVCClearSceneByName = null;
        private SelroLix_Action_VCFullModeEventHandler _OnVCFullMode = null;
        private SelroLix_Action_VCMapChangedEventHandler _OnVCMapChanged = null;
        private SelroLix_Action_VCSceneChangedEventHandler _OnVCSceneChanged = null;
        private SelroLix_Action_VCSetAudioLevelEventHandler _OnVCSetAudioLevel = null;
        private SelroLix_Action_VCShowViewerTextEventHandler _OnVCShowViewerText = null;
        private SelroLix_Action_VCStretchModeEventHandler _OnVCStretchMode = null;
        private SelroLix_Action_VehicleMovingEventHandler _OnVehicleMoving = null;
        private SelroLix_Action_VehicleStopEventHandler _OnVehicleStop = null;
        /// <summary>
        /// The eleven Video slots include three VideoSetImage slots (Brightness, Contrast,
        /// Saturation), which follow letter order.
        /// </summary>
        private SelroLix_Action_VideoContrastDetectedEventHandler _OnVideoContrastDetected = null;
        private SelroLix_Action_VideoContrastFailedEventHandler _OnVideoContrastFailed = null;
        /// <summary>
        /// VideoInterrupted and VideoRestored are not adjacent. VideoRestored precedes VideoResult
        /// because "rest" sorts before "resu".
        /// </summary>
        private SelroLix_Action_VideoInterruptedEventHandler _OnVideoInterrupted = null;
        private SelroLix_Action_VideoRestoredEventHandler _OnVideoRestored = null;
        private SelroLix_Action_VideoResultEventHandler _OnVideoResult = null;
        private SelroLix_Action_VideoSetImageBrightnessEventHandler _OnVideoSetImageBrightness = null;
        private SelroLix_Action_VideoSetImageContrastEventHandler _OnVideoSetImageContrast = null;
        private SelroLix_Action_VideoSetImageSaturationEventHandler _OnVideoSetImageSaturation = null;
        /// <summary>
        /// VideoSourceChanged falls between VideoSetImageSaturation and VideoSyncDetected because
        /// "videose" &lt; "videoso" &lt; "videosy".
        /// </summary>
        private SelroLix_Action_VideoSourceChangedEventHandler _OnVideoSourceChanged = null;
        private SelroLix_Action_VideoSyncDetectedEventHandler _OnVideoSyncDetected = null;
        private SelroLix_Action_VideoSyncFailedEventHandler _OnVideoSyncFailed = null;
        /// <summary>
        /// The Viewer group holds 22 slots. ViewerChangeScene, ViewerClearScene and
        /// VCChangeSceneByName are three independent kinds.
        /// </summary>
        private SelroLix_Action_ViewerChangeSceneEventHandler _OnViewerChangeScene = null;
        /// <summary>
        /// ViewerClear comes first as the shortest name. Then 'e' &lt; 's' &lt; 't' orders
        /// ViewerCleared, ViewerClearScene and ViewerClearTextOutput.
        /// </summary>
        private SelroLix_Action_ViewerClearEventHandler _OnViewerClear = null;
        private SelroLix_Action_ViewerClearedEventHandler _OnViewerCleared = null;
        private SelroLix_Action_ViewerClearSceneEventHandler _OnViewerClearScene = null;
        private SelroLix_Action_ViewerClearTextOutputEventHandler _OnViewerClearTextOutput = null;
        /// <summary>
        /// ViewerConnect precedes ViewerConnected and ViewerConnectLive, because a name precedes
        /// its extensions and 'e' precedes 'l'.
        /// </summary>
        private SelroLix_Action_ViewerConnectEventHandler _OnViewerConnect = null;
        private SelroLix_Action_ViewerConnectedEventHandler _OnViewerConnected = null;
        private SelroLix_Action_ViewerConnectLiveEventHandler _OnViewerConnectLive = null;
        private SelroLix_Action_ViewerExportPictureEventHandler _OnViewerExportPicture = null;
        private SelroLix_Action_ViewerJumpByTimeEventHandler _OnViewerJumpByTime = null;
        private SelroLix_Action_ViewerMaximizeEventHandler _OnViewerMaximize = null;
        private SelroLix_Action_ViewerPlayFromTimeEventHandler _OnViewerPlayFromTime = null;
        /// <summary>
        /// ViewerPlayModeChanged and ViewerSetPlayMode are separate slots. ViewerPlayFromTime
        /// precedes ViewerPlayModeChanged because 'f' precedes 'm'.
        /// </summary>
        private SelroLix_Action_ViewerPlayModeChangedEventHandler _OnViewerPlayModeChanged = null;
        private SelroLix_Action_ViewerPrintPictureEventHandler _OnViewerPrintPicture = null;
        private SelroLix_Action_ViewerSelectEventHandler _OnViewerSelect = null;
        private SelroLix_Action_ViewerSelectionChangedEventHandler _OnViewerSelectionChanged = null;
        private SelroLix_Action_ViewerSetPlayModeEventHandler _OnViewerSetPlayMode = null;
        /// <summary>
        /// The three ViewerShowAlarm slots (ByInstance, ByKey, ByType) follow letter order. The
        /// VCAlarmQueue slots use the same suffixes.
        /// </summary>
        private SelroLix_Action_ViewerShowAlarmByInstanceEventHandler _OnViewerShowAlarmByInstance = null;
        private SelroLix_Action_ViewerShowAlarmByKeyEventHandler _OnViewerShowAlarmByKey = null;
        private SelroLix_Action_ViewerShowAlarmByTypeEventHandler _OnViewerShowAlarmByType = null;
        private SelroLix_Action_ViewerSyncAudioAndVideoEventHandler _OnViewerSyncAudioAndVideo = null;
        private SelroLix_Action_ViewerTextOutputEventHandler _OnViewerTextOutput = null;
        private SelroLix_Action_WatchdogActivateEventHandler _OnWatchdogActivate = null;
        private SelroLix_Action_WatchdogDeactivateEventHandler _OnWatchdogDeactivate = null;
        private SelroLix_Action_WatchdogTriggerEventHandler _OnWatchdogTrigger = null;
        /// <summary>
        /// The Zoom slots close the list. A new kind that sorts after ZoomStop goes at the very
        /// end, and any other new kind goes at its letter position.
        /// </summary>
        private SelroLix_Action_ZoomInEventHandler _OnZoomIn = null;
        private SelroLix_Action_ZoomOutEventHandler _OnZoomOut = null;
        private SelroLix_Action_ZoomStopEventHandler _OnZoomStop = null;
    }
}
