namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Type definition of SelroLix_Action_CameraCycleStartEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraCycleStartEventHandler(object sender, SelroLix_Action_CameraCycleStartEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraCycleStopEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraCycleStopEventHandler(object sender, SelroLix_Action_CameraCycleStopEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraDayNightModeEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraDayNightModeEventHandler(object sender, SelroLix_Action_CameraDayNightModeEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraLightOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraLightOffEventHandler(object sender, SelroLix_Action_CameraLightOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraLightOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraLightOnEventHandler(object sender, SelroLix_Action_CameraLightOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraManualIrisOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraManualIrisOffEventHandler(object sender, SelroLix_Action_CameraManualIrisOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraManualIrisOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraManualIrisOnEventHandler(object sender, SelroLix_Action_CameraManualIrisOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraOffEventHandler(object sender, SelroLix_Action_CameraOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraOnEventHandler(object sender, SelroLix_Action_CameraOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraPumpOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraPumpOffEventHandler(object sender, SelroLix_Action_CameraPumpOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraPumpOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraPumpOnEventHandler(object sender, SelroLix_Action_CameraPumpOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraPushAFEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraPushAFEventHandler(object sender, SelroLix_Action_CameraPushAFEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraRAWOutputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraRAWOutputEventHandler(object sender, SelroLix_Action_CameraRAWOutputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSelectCharModeEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSelectCharModeEventHandler(object sender, SelroLix_Action_CameraSelectCharModeEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSetPrePosTextEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSetPrePosTextEventHandler(object sender, SelroLix_Action_CameraSetPrePosTextEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncUOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncUOffEventHandler(object sender, SelroLix_Action_CameraSpecFuncUOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncUOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncUOnEventHandler(object sender, SelroLix_Action_CameraSpecFuncUOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncVOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncVOffEventHandler(object sender, SelroLix_Action_CameraSpecFuncVOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncVOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncVOnEventHandler(object sender, SelroLix_Action_CameraSpecFuncVOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncXOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncXOffEventHandler(object sender, SelroLix_Action_CameraSpecFuncXOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncXOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncXOnEventHandler(object sender, SelroLix_Action_CameraSpecFuncXOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncYOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncYOffEventHandler(object sender, SelroLix_Action_CameraSpecFuncYOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraSpecFuncYOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraSpecFuncYOnEventHandler(object sender, SelroLix_Action_CameraSpecFuncYOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraStopAllEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraStopAllEventHandler(object sender, SelroLix_Action_CameraStopAllEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTextOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTextOffEventHandler(object sender, SelroLix_Action_CameraTextOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTextOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTextOnEventHandler(object sender, SelroLix_Action_CameraTextOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTourNextEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTourNextEventHandler(object sender, SelroLix_Action_CameraTourNextEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTourPauseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTourPauseEventHandler(object sender, SelroLix_Action_CameraTourPauseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTourPrevEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTourPrevEventHandler(object sender, SelroLix_Action_CameraTourPrevEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTourResumeEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTourResumeEventHandler(object sender, SelroLix_Action_CameraTourResumeEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTourStartEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTourStartEventHandler(object sender, SelroLix_Action_CameraTourStartEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraTourStopEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraTourStopEventHandler(object sender, SelroLix_Action_CameraTourStopEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraVersionOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraVersionOffEventHandler(object sender, SelroLix_Action_CameraVersionOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraVersionOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraVersionOnEventHandler(object sender, SelroLix_Action_CameraVersionOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraWashOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraWashOffEventHandler(object sender, SelroLix_Action_CameraWashOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CameraWashOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CameraWashOnEventHandler(object sender, SelroLix_Action_CameraWashOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CancelExportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CancelExportEventHandler(object sender, SelroLix_Action_CancelExportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CaseClosedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CaseClosedEventHandler(object sender, SelroLix_Action_CaseClosedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CaseOpenedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CaseOpenedEventHandler(object sender, SelroLix_Action_CaseOpenedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChangeADParameterSetEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChangeADParameterSetEventHandler(object sender, SelroLix_Action_ChangeADParameterSetEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChangeCameraProfileEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChangeCameraProfileEventHandler(object sender, SelroLix_Action_ChangeCameraProfileEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChangeGTectParameterSetEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChangeGTectParameterSetEventHandler(object sender, SelroLix_Action_ChangeGTectParameterSetEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChangeSVParameterSetEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChangeSVParameterSetEventHandler(object sender, SelroLix_Action_ChangeSVParameterSetEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChangeVMDParameterSetEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChangeVMDParameterSetEventHandler(object sender, SelroLix_Action_ChangeVMDParameterSetEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChannelErrorEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChannelErrorEventHandler(object sender, SelroLix_Action_ChannelErrorEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChannelInfoEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChannelInfoEventHandler(object sender, SelroLix_Action_ChannelInfoEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChannelLiveCheckEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChannelLiveCheckEventHandler(object sender, SelroLix_Action_ChannelLiveCheckEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ChannelWarningEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ChannelWarningEventHandler(object sender, SelroLix_Action_ChannelWarningEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CounterEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CounterEventHandler(object sender, SelroLix_Action_CounterEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CrossingLineEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CrossingLineEventHandler(object sender, SelroLix_Action_CrossingLineEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CustomActionEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CustomActionEventHandler(object sender, SelroLix_Action_CustomActionEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_CustomActionExEventHandler
    /// </summary>
    public delegate void SelroLix_Action_CustomActionExEventHandler(object sender, SelroLix_Action_CustomActionExEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DatabaseReadOnlyModeChangedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DatabaseReadOnlyModeChangedEventHandler(object sender, SelroLix_Action_DatabaseReadOnlyModeChangedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DatabaseRecordingInfoChannelEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DatabaseRecordingInfoChannelEventHandler(object sender, SelroLix_Action_DatabaseRecordingInfoChannelEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DatabaseRecordingInfoRingEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DatabaseRecordingInfoRingEventHandler(object sender, SelroLix_Action_DatabaseRecordingInfoRingEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DatabaseRecordingInfoTotalEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DatabaseRecordingInfoTotalEventHandler(object sender, SelroLix_Action_DatabaseRecordingInfoTotalEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DatabaseStartedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DatabaseStartedEventHandler(object sender, SelroLix_Action_DatabaseStartedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DefaultPosCallUpEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DefaultPosCallUpEventHandler(object sender, SelroLix_Action_DefaultPosCallUpEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DefaultPosClearEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DefaultPosClearEventHandler(object sender, SelroLix_Action_DefaultPosClearEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DefaultPosSaveEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DefaultPosSaveEventHandler(object sender, SelroLix_Action_DefaultPosSaveEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DeviceFoundEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DeviceFoundEventHandler(object sender, SelroLix_Action_DeviceFoundEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DeviceNewFirmwareEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DeviceNewFirmwareEventHandler(object sender, SelroLix_Action_DeviceNewFirmwareEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DevicePluginErrorEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DevicePluginErrorEventHandler(object sender, SelroLix_Action_DevicePluginErrorEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DevicePluginStateEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DevicePluginStateEventHandler(object sender, SelroLix_Action_DevicePluginStateEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DeviceReattachedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DeviceReattachedEventHandler(object sender, SelroLix_Action_DeviceReattachedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DeviceRemovedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DeviceRemovedEventHandler(object sender, SelroLix_Action_DeviceRemovedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_DigitalInputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_DigitalInputEventHandler(object sender, SelroLix_Action_DigitalInputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_E2VCAAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_E2VCAAlarmEventHandler(object sender, SelroLix_Action_E2VCAAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_E2VCAAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_E2VCAAlarmFinishedEventHandler(object sender, SelroLix_Action_E2VCAAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_E2VCACounterChangedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_E2VCACounterChangedEventHandler(object sender, SelroLix_Action_E2VCACounterChangedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_E2VCASetCounterValueEventHandler
    /// </summary>
    public delegate void SelroLix_Action_E2VCASetCounterValueEventHandler(object sender, SelroLix_Action_E2VCASetCounterValueEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EdgeRecAddTimeRangeEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EdgeRecAddTimeRangeEventHandler(object sender, SelroLix_Action_EdgeRecAddTimeRangeEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EdgeRecAllFineEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EdgeRecAllFineEventHandler(object sender, SelroLix_Action_EdgeRecAllFineEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EdgeRecIgnoreTimeRangeEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EdgeRecIgnoreTimeRangeEventHandler(object sender, SelroLix_Action_EdgeRecIgnoreTimeRangeEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EnterFieldEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EnterFieldEventHandler(object sender, SelroLix_Action_EnterFieldEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventBackupDoneEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventBackupDoneEventHandler(object sender, SelroLix_Action_EventBackupDoneEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventBackupFileDoneEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventBackupFileDoneEventHandler(object sender, SelroLix_Action_EventBackupFileDoneEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventBackupFileProgressEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventBackupFileProgressEventHandler(object sender, SelroLix_Action_EventBackupFileProgressEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventBackupFileStartedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventBackupFileStartedEventHandler(object sender, SelroLix_Action_EventBackupFileStartedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventBackupStartedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventBackupStartedEventHandler(object sender, SelroLix_Action_EventBackupStartedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventRecordingChangedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventRecordingChangedEventHandler(object sender, SelroLix_Action_EventRecordingChangedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventStartedExEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventStartedExEventHandler(object sender, SelroLix_Action_EventStartedExEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_EventStoppedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_EventStoppedEventHandler(object sender, SelroLix_Action_EventStoppedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ExportFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ExportFinishedEventHandler(object sender, SelroLix_Action_ExportFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ExportProgressEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ExportProgressEventHandler(object sender, SelroLix_Action_ExportProgressEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FRCNotificationEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FRCNotificationEventHandler(object sender, SelroLix_Action_FRCNotificationEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FaceRecEnrollmentEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FaceRecEnrollmentEventHandler(object sender, SelroLix_Action_FaceRecEnrollmentEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FaceRecEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FaceRecEventEventHandler(object sender, SelroLix_Action_FaceRecEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FaceRecResultEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FaceRecResultEventHandler(object sender, SelroLix_Action_FaceRecResultEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FastSpeedOffEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FastSpeedOffEventHandler(object sender, SelroLix_Action_FastSpeedOffEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FastSpeedOnEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FastSpeedOnEventHandler(object sender, SelroLix_Action_FastSpeedOnEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FillingPumpStatusEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FillingPumpStatusEventHandler(object sender, SelroLix_Action_FillingPumpStatusEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FocusFarEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FocusFarEventHandler(object sender, SelroLix_Action_FocusFarEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FocusNearEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FocusNearEventHandler(object sender, SelroLix_Action_FocusNearEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FocusStopEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FocusStopEventHandler(object sender, SelroLix_Action_FocusStopEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_FollowRouteEventHandler
    /// </summary>
    public delegate void SelroLix_Action_FollowRouteEventHandler(object sender, SelroLix_Action_FollowRouteEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GEMOSalarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GEMOSalarmEventHandler(object sender, SelroLix_Action_GEMOSalarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GHealthAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GHealthAlarmEventHandler(object sender, SelroLix_Action_GHealthAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GPSResultEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GPSResultEventHandler(object sender, SelroLix_Action_GPSResultEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GPSStatusEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GPSStatusEventHandler(object sender, SelroLix_Action_GPSStatusEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GSCSVehicleAccessDeniedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GSCSVehicleAccessDeniedEventHandler(object sender, SelroLix_Action_GSCSVehicleAccessDeniedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GSCSVehicleAccessExpiredEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GSCSVehicleAccessExpiredEventHandler(object sender, SelroLix_Action_GSCSVehicleAccessExpiredEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GSCSVehicleAccessGrantedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GSCSVehicleAccessGrantedEventHandler(object sender, SelroLix_Action_GSCSVehicleAccessGrantedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GSCSVehicleAccessPendingEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GSCSVehicleAccessPendingEventHandler(object sender, SelroLix_Action_GSCSVehicleAccessPendingEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectADAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectADAlarmEventHandler(object sender, SelroLix_Action_GTectADAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectADAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectADAlarmFinishedEventHandler(object sender, SelroLix_Action_GTectADAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectADReportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectADReportEventHandler(object sender, SelroLix_Action_GTectADReportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAIAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAIAlarmEventHandler(object sender, SelroLix_Action_GTectAIAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAIAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAIAlarmFinishedEventHandler(object sender, SelroLix_Action_GTectAIAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAIInfoEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAIInfoEventHandler(object sender, SelroLix_Action_GTectAIInfoEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAIInfoRequestEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAIInfoRequestEventHandler(object sender, SelroLix_Action_GTectAIInfoRequestEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAIObjectCountEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAIObjectCountEventHandler(object sender, SelroLix_Action_GTectAIObjectCountEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAIReportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAIReportEventHandler(object sender, SelroLix_Action_GTectAIReportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAnalyticsFailoverNotificationEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAnalyticsFailoverNotificationEventHandler(object sender, SelroLix_Action_GTectAnalyticsFailoverNotificationEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectAnalyticsLiveCheckEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectAnalyticsLiveCheckEventHandler(object sender, SelroLix_Action_GTectAnalyticsLiveCheckEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectContrastFailedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectContrastFailedEventHandler(object sender, SelroLix_Action_GTectContrastFailedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectContrastOKEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectContrastOKEventHandler(object sender, SelroLix_Action_GTectContrastOKEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectContrastReportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectContrastReportEventHandler(object sender, SelroLix_Action_GTectContrastReportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectDualSensorAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectDualSensorAlarmEventHandler(object sender, SelroLix_Action_GTectDualSensorAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectDualSensorAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectDualSensorAlarmFinishedEventHandler(object sender, SelroLix_Action_GTectDualSensorAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectSceneValidationAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectSceneValidationAlarmEventHandler(object sender, SelroLix_Action_GTectSceneValidationAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectSceneValidationAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectSceneValidationAlarmFinishedEventHandler(object sender, SelroLix_Action_GTectSceneValidationAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectSceneValidationReportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectSceneValidationReportEventHandler(object sender, SelroLix_Action_GTectSceneValidationReportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMDAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMDAlarmEventHandler(object sender, SelroLix_Action_GTectVMDAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMDAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMDAlarmFinishedEventHandler(object sender, SelroLix_Action_GTectVMDAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMDInhibitAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMDInhibitAlarmEventHandler(object sender, SelroLix_Action_GTectVMDInhibitAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMDInhibitAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMDInhibitAlarmFinishedEventHandler(object sender, SelroLix_Action_GTectVMDInhibitAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMDReportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMDReportEventHandler(object sender, SelroLix_Action_GTectVMDReportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMXAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMXAlarmEventHandler(object sender, SelroLix_Action_GTectVMXAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMXAlarmFinishedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMXAlarmFinishedEventHandler(object sender, SelroLix_Action_GTectVMXAlarmFinishedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GTectVMXReportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GTectVMXReportEventHandler(object sender, SelroLix_Action_GTectVMXReportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_GamingMachineEventHandler
    /// </summary>
    public delegate void SelroLix_Action_GamingMachineEventHandler(object sender, SelroLix_Action_GamingMachineEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IASSettingsChangedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IASSettingsChangedEventHandler(object sender, SelroLix_Action_IASSettingsChangedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IOI43ResetMainboardEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IOI43ResetMainboardEventHandler(object sender, SelroLix_Action_IOI43ResetMainboardEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IOI43TemperatureEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IOI43TemperatureEventHandler(object sender, SelroLix_Action_IOI43TemperatureEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IOI43WDActivateEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IOI43WDActivateEventHandler(object sender, SelroLix_Action_IOI43WDActivateEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IOI43WDDeactivateEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IOI43WDDeactivateEventHandler(object sender, SelroLix_Action_IOI43WDDeactivateEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IOI43WDTriggerEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IOI43WDTriggerEventHandler(object sender, SelroLix_Action_IOI43WDTriggerEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IPCamFailoverNotificationEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IPCamFailoverNotificationEventHandler(object sender, SelroLix_Action_IPCamFailoverNotificationEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IPCamFailoverRestoreEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IPCamFailoverRestoreEventHandler(object sender, SelroLix_Action_IPCamFailoverRestoreEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IPCameraRawCommandEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IPCameraRawCommandEventHandler(object sender, SelroLix_Action_IPCameraRawCommandEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IPCameraRawCommandExEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IPCameraRawCommandExEventHandler(object sender, SelroLix_Action_IPCameraRawCommandExEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IPSwitchOperationEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IPSwitchOperationEventHandler(object sender, SelroLix_Action_IPSwitchOperationEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IdleObjectEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IdleObjectEventHandler(object sender, SelroLix_Action_IdleObjectEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ImageExportNotificationEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ImageExportNotificationEventHandler(object sender, SelroLix_Action_ImageExportNotificationEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ImexCapacityFileAutoDeletedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ImexCapacityFileAutoDeletedEventHandler(object sender, SelroLix_Action_ImexCapacityFileAutoDeletedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ImexCapacityOutOfDiskSpaceEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ImexCapacityOutOfDiskSpaceEventHandler(object sender, SelroLix_Action_ImexCapacityOutOfDiskSpaceEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ImexCapacityWarningEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ImexCapacityWarningEventHandler(object sender, SelroLix_Action_ImexCapacityWarningEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ImexExportEventImageEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ImexExportEventImageEventHandler(object sender, SelroLix_Action_ImexExportEventImageEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ImexExportImageFromDBEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ImexExportImageFromDBEventHandler(object sender, SelroLix_Action_ImexExportImageFromDBEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_ImexExportImageFromLiveStreamEventHandler
    /// </summary>
    public delegate void SelroLix_Action_ImexExportImageFromLiveStreamEventHandler(object sender, SelroLix_Action_ImexExportImageFromLiveStreamEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_InfoEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_InfoEventEventHandler(object sender, SelroLix_Action_InfoEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_InitializeRemoteExportEventHandler
    /// </summary>
    public delegate void SelroLix_Action_InitializeRemoteExportEventHandler(object sender, SelroLix_Action_InitializeRemoteExportEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_InterfaceRawAnswerEventHandler
    /// </summary>
    public delegate void SelroLix_Action_InterfaceRawAnswerEventHandler(object sender, SelroLix_Action_InterfaceRawAnswerEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_InterfaceRawDataEventHandler
    /// </summary>
    public delegate void SelroLix_Action_InterfaceRawDataEventHandler(object sender, SelroLix_Action_InterfaceRawDataEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IrisCloseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IrisCloseEventHandler(object sender, SelroLix_Action_IrisCloseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IrisOpenEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IrisOpenEventHandler(object sender, SelroLix_Action_IrisOpenEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_IrisStopEventHandler
    /// </summary>
    public delegate void SelroLix_Action_IrisStopEventHandler(object sender, SelroLix_Action_IrisStopEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_KeepAliveSignalEventHandler
    /// </summary>
    public delegate void SelroLix_Action_KeepAliveSignalEventHandler(object sender, SelroLix_Action_KeepAliveSignalEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_KeyPressedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_KeyPressedEventHandler(object sender, SelroLix_Action_KeyPressedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_KeyReleasedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_KeyReleasedEventHandler(object sender, SelroLix_Action_KeyReleasedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_KillAllEventsEventHandler
    /// </summary>
    public delegate void SelroLix_Action_KillAllEventsEventHandler(object sender, SelroLix_Action_KillAllEventsEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_KillEventByIDEventHandler
    /// </summary>
    public delegate void SelroLix_Action_KillEventByIDEventHandler(object sender, SelroLix_Action_KillEventByIDEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_KillEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_KillEventEventHandler(object sender, SelroLix_Action_KillEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LPRRecognitionEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LPRRecognitionEventHandler(object sender, SelroLix_Action_LPRRecognitionEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LPSPositionDataEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LPSPositionDataEventHandler(object sender, SelroLix_Action_LPSPositionDataEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LPSQueryPositionEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LPSQueryPositionEventHandler(object sender, SelroLix_Action_LPSQueryPositionEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LeaveFieldEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LeaveFieldEventHandler(object sender, SelroLix_Action_LeaveFieldEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelAccessEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelAccessEventEventHandler(object sender, SelroLix_Action_LenelAccessEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelAlarmInputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelAlarmInputEventHandler(object sender, SelroLix_Action_LenelAlarmInputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelAlarmInputResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelAlarmInputResponseEventHandler(object sender, SelroLix_Action_LenelAlarmInputResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelAlarmOutputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelAlarmOutputEventHandler(object sender, SelroLix_Action_LenelAlarmOutputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelAlarmOutputResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelAlarmOutputResponseEventHandler(object sender, SelroLix_Action_LenelAlarmOutputResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelAlarmPanelEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelAlarmPanelEventHandler(object sender, SelroLix_Action_LenelAlarmPanelEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelAlarmPanelResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelAlarmPanelResponseEventHandler(object sender, SelroLix_Action_LenelAlarmPanelResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelFireEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelFireEventEventHandler(object sender, SelroLix_Action_LenelFireEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelGenericEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelGenericEventEventHandler(object sender, SelroLix_Action_LenelGenericEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntercomEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntercomEventEventHandler(object sender, SelroLix_Action_LenelIntercomEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionAreaEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionAreaEventHandler(object sender, SelroLix_Action_LenelIntrusionAreaEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionAreaResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionAreaResponseEventHandler(object sender, SelroLix_Action_LenelIntrusionAreaResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionDoorEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionDoorEventHandler(object sender, SelroLix_Action_LenelIntrusionDoorEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionDoorResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionDoorResponseEventHandler(object sender, SelroLix_Action_LenelIntrusionDoorResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionZoneEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionZoneEventHandler(object sender, SelroLix_Action_LenelIntrusionZoneEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionZoneOutputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionZoneOutputEventHandler(object sender, SelroLix_Action_LenelIntrusionZoneOutputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionZoneOutputResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionZoneOutputResponseEventHandler(object sender, SelroLix_Action_LenelIntrusionZoneOutputResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelIntrusionZoneResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelIntrusionZoneResponseEventHandler(object sender, SelroLix_Action_LenelIntrusionZoneResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelOffBoardRelayOutputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelOffBoardRelayOutputEventHandler(object sender, SelroLix_Action_LenelOffBoardRelayOutputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelOffBoardRelayOutputResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelOffBoardRelayOutputResponseEventHandler(object sender, SelroLix_Action_LenelOffBoardRelayOutputResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelOnBoardRelayOutputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelOnBoardRelayOutputEventHandler(object sender, SelroLix_Action_LenelOnBoardRelayOutputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelOnBoardRelayOutputResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelOnBoardRelayOutputResponseEventHandler(object sender, SelroLix_Action_LenelOnBoardRelayOutputResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelRawDataEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelRawDataEventHandler(object sender, SelroLix_Action_LenelRawDataEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderEventHandler(object sender, SelroLix_Action_LenelReaderEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderInput1EventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderInput1EventHandler(object sender, SelroLix_Action_LenelReaderInput1EventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderInput1ResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderInput1ResponseEventHandler(object sender, SelroLix_Action_LenelReaderInput1ResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderInput2EventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderInput2EventHandler(object sender, SelroLix_Action_LenelReaderInput2EventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderInput2ResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderInput2ResponseEventHandler(object sender, SelroLix_Action_LenelReaderInput2ResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderOutput1EventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderOutput1EventHandler(object sender, SelroLix_Action_LenelReaderOutput1EventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderOutput1ResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderOutput1ResponseEventHandler(object sender, SelroLix_Action_LenelReaderOutput1ResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderOutput2EventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderOutput2EventHandler(object sender, SelroLix_Action_LenelReaderOutput2EventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderOutput2ResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderOutput2ResponseEventHandler(object sender, SelroLix_Action_LenelReaderOutput2ResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelReaderResponseEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelReaderResponseEventHandler(object sender, SelroLix_Action_LenelReaderResponseEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelRefreshNamesEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelRefreshNamesEventHandler(object sender, SelroLix_Action_LenelRefreshNamesEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelSecurityEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelSecurityEventEventHandler(object sender, SelroLix_Action_LenelSecurityEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LenelVideoEventEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LenelVideoEventEventHandler(object sender, SelroLix_Action_LenelVideoEventEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LiveCheckEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LiveCheckEventHandler(object sender, SelroLix_Action_LiveCheckEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LiveStreamProxyConnectionCountEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LiveStreamProxyConnectionCountEventHandler(object sender, SelroLix_Action_LiveStreamProxyConnectionCountEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LogBarcodeDataEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LogBarcodeDataEventHandler(object sender, SelroLix_Action_LogBarcodeDataEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LogBarcodeDataLPSEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LogBarcodeDataLPSEventHandler(object sender, SelroLix_Action_LogBarcodeDataLPSEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LogBarcodeIDEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LogBarcodeIDEventHandler(object sender, SelroLix_Action_LogBarcodeIDEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LogBarcodeOrderIDEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LogBarcodeOrderIDEventHandler(object sender, SelroLix_Action_LogBarcodeOrderIDEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_LogNPRRecognitionEventHandler
    /// </summary>
    public delegate void SelroLix_Action_LogNPRRecognitionEventHandler(object sender, SelroLix_Action_LogNPRRecognitionEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_MediaChannelSetupInfoEventHandler
    /// </summary>
    public delegate void SelroLix_Action_MediaChannelSetupInfoEventHandler(object sender, SelroLix_Action_MediaChannelSetupInfoEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_MoveToAbsolutePositionEventHandler
    /// </summary>
    public delegate void SelroLix_Action_MoveToAbsolutePositionEventHandler(object sender, SelroLix_Action_MoveToAbsolutePositionEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_MoveToBySpeedEventHandler
    /// </summary>
    public delegate void SelroLix_Action_MoveToBySpeedEventHandler(object sender, SelroLix_Action_MoveToBySpeedEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_MoveToRelativePositionEventHandler
    /// </summary>
    public delegate void SelroLix_Action_MoveToRelativePositionEventHandler(object sender, SelroLix_Action_MoveToRelativePositionEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_NPRRawDataEventHandler
    /// </summary>
    public delegate void SelroLix_Action_NPRRawDataEventHandler(object sender, SelroLix_Action_NPRRawDataEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_NPRRecognitionEventHandler
    /// </summary>
    public delegate void SelroLix_Action_NPRRecognitionEventHandler(object sender, SelroLix_Action_NPRRecognitionEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_OnvifNotificationMessageEventHandler
    /// </summary>
    public delegate void SelroLix_Action_OnvifNotificationMessageEventHandler(object sender, SelroLix_Action_OnvifNotificationMessageEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_POSDataEventHandler
    /// </summary>
    public delegate void SelroLix_Action_POSDataEventHandler(object sender, SelroLix_Action_POSDataEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_POSDataExEventHandler
    /// </summary>
    public delegate void SelroLix_Action_POSDataExEventHandler(object sender, SelroLix_Action_POSDataExEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_POSStatusEventHandler
    /// </summary>
    public delegate void SelroLix_Action_POSStatusEventHandler(object sender, SelroLix_Action_POSStatusEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPDeviceAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPDeviceAlarmEventHandler(object sender, SelroLix_Action_PPDeviceAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPDeviceInputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPDeviceInputEventHandler(object sender, SelroLix_Action_PPDeviceInputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPDeviceOfflineEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPDeviceOfflineEventHandler(object sender, SelroLix_Action_PPDeviceOfflineEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPDeviceOnlineEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPDeviceOnlineEventHandler(object sender, SelroLix_Action_PPDeviceOnlineEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPInterfaceOfflineEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPInterfaceOfflineEventHandler(object sender, SelroLix_Action_PPInterfaceOfflineEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPInterfaceOnlineEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPInterfaceOnlineEventHandler(object sender, SelroLix_Action_PPInterfaceOnlineEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPQueryInterfaceEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPQueryInterfaceEventHandler(object sender, SelroLix_Action_PPQueryInterfaceEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPSetDeviceOutputEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPSetDeviceOutputEventHandler(object sender, SelroLix_Action_PPSetDeviceOutputEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPSubcellAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPSubcellAlarmEventHandler(object sender, SelroLix_Action_PPSubcellAlarmEventArgs e);

    /// <summary>
    /// Type definition of SelroLix_Action_PPZoneAlarmEventHandler
    /// </summary>
    public delegate void SelroLix_Action_PPZoneAlarmEventHandler(object sender, SelroLix_Action_PPZoneAlarmEventArgs e);
}
