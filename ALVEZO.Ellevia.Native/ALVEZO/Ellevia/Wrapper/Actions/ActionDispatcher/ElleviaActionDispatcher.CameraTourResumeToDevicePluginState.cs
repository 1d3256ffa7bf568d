using ALVEZO.Ellevia.Wrapper.Actions;
using System;
using System.Windows.Forms;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {

        #region Camera tour resume action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CameraTourResumeEventHandler OnCameraTourResume;
        /// <summary>
        /// Raised by the code that receives the action. It calls every attached handler
        /// synchronously on the caller's thread and returns only after the last one finishes.
        /// </summary>
        public void raise_OnCameraTourResume(object sender, SelroLix_Action_CameraTourResumeEventArgs e)
        {
            // The event is invoked only when it is not null, so with no subscribers this does
            // nothing.
            OnCameraTourResume?.Invoke(sender, e);
            // This keeps the dispatcher reachable until all handlers have returned. Without it,
            // the collector could treat the instance as unreachable while a handler is still
            // running, because nothing after the invocation reads this. Its finalization could
            // then overlap the callback.
            GC.KeepAlive(this);
        }

        #endregion /Camera tour resume action event

        #region Camera tour start action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CameraTourStartEventHandler OnCameraTourStart;
        /// <summary>
        /// Follows the same contract as raise_OnCameraTourResume. Handlers run synchronously in the
        /// order they were attached.
        /// </summary>
        public void raise_OnCameraTourStart(object sender, SelroLix_Action_CameraTourStartEventArgs e)
        {
            // If one handler throws, the handlers attached after it are skipped. The exception
            // reaches the caller and GC.KeepAlive below is never reached.
            OnCameraTourStart?.Invoke(sender, e);
            // Must stay after the invocation to have any effect. Moved before it, it would no
            // longer cover the time the handlers run.
            GC.KeepAlive(this);
        }

        #endregion /Camera tour start action event

        #region Camera tour stop action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CameraTourStopEventHandler OnCameraTourStop;
        /// <summary>
        /// If no handler is attached to OnCameraTourStop, the invocation below does nothing.
        /// </summary>
        public void raise_OnCameraTourStop(object sender, SelroLix_Action_CameraTourStopEventArgs e)
        {
            OnCameraTourStop?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Camera tour stop action event

        #region Camera version off action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CameraVersionOffEventHandler OnCameraVersionOff;
        /// <summary>
        /// Handlers attached or removed on another thread during this call may or may not be
        /// included. The delegate is read once when the invocation starts.
        /// </summary>
        public void raise_OnCameraVersionOff(object sender, SelroLix_Action_CameraVersionOffEventArgs e)
        {
            // A handler that detaches itself here still finishes this call. The removal only
            // affects later raises.
            OnCameraVersionOff?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Camera version off action event

        #region Camera version on action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CameraVersionOnEventHandler OnCameraVersionOn;
        /// <summary>
        /// The same sender and event args instance goes to every handler. A change one handler
        /// makes to e is visible to the handlers after it.
        /// </summary>
        public void raise_OnCameraVersionOn(object sender, SelroLix_Action_CameraVersionOnEventArgs e)
        {
            OnCameraVersionOn?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Camera version on action event

        #region Camera wash off action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CameraWashOffEventHandler OnCameraWashOff;
        /// <summary>
        /// Same pattern as above. Raising with no subscriber does nothing.
        /// </summary>
        public void raise_OnCameraWashOff(object sender, SelroLix_Action_CameraWashOffEventArgs e)
        {
            OnCameraWashOff?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Camera wash off action event

        #region Camera wash on action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CameraWashOnEventHandler OnCameraWashOn;
        /// <summary>
        /// Runs on the caller's thread. A handler that updates Windows Forms controls has to
        /// marshal to the UI thread itself, because nothing here does.
        /// </summary>
        public void raise_OnCameraWashOn(object sender, SelroLix_Action_CameraWashOnEventArgs e)
        {
            OnCameraWashOn?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Camera wash on action event

        #region CAN bus data action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CANBusDataEventHandler OnCANBusData;
        /// <summary>
        /// Handlers block the raising thread. A slow CAN bus data handler therefore delays whatever
        /// raised it.
        /// </summary>
        public void raise_OnCANBusData(object sender, SelroLix_Action_CANBusDataEventArgs e)
        {
            OnCANBusData?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /CAN bus data action event

        #region Cancel export action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CancelExportEventHandler OnCancelExport;
        /// <summary>
        /// If OnCancelExport has no subscriber, this call does nothing.
        /// </summary>
        public void raise_OnCancelExport(object sender, SelroLix_Action_CancelExportEventArgs e)
        {
            OnCancelExport?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Cancel export action event

        #region Case closed action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CaseClosedEventHandler OnCaseClosed;
        /// <summary>
        /// An exception thrown by a handler passes straight to the caller. Nothing here catches or
        /// logs it.
        /// </summary>
        public void raise_OnCaseClosed(object sender, SelroLix_Action_CaseClosedEventArgs e)
        {
            OnCaseClosed?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Case closed action event

        #region Case opened action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CaseOpenedEventHandler OnCaseOpened;
        /// <summary>
        /// Same contract as the other raise methods: synchronous, in attach order, and it does
        /// nothing if no handler is attached.
        /// </summary>
        public void raise_OnCaseOpened(object sender, SelroLix_Action_CaseOpenedEventArgs e)
        {
            OnCaseOpened?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Case opened action event

        #region Change AD parameter set action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChangeADParameterSetEventHandler OnChangeADParameterSet;
        /// <summary>
        /// With no handler attached to OnChangeADParameterSet, the call does nothing.
        /// </summary>
        public void raise_OnChangeADParameterSet(object sender, SelroLix_Action_ChangeADParameterSetEventArgs e)
        {
            OnChangeADParameterSet?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Change AD parameter set action event

        #region Change camera profile action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChangeCameraProfileEventHandler OnChangeCameraProfile;
        /// <summary>
        /// Every handler gets the same e, so handlers should not rely on getting a private copy.
        /// </summary>
        public void raise_OnChangeCameraProfile(object sender, SelroLix_Action_ChangeCameraProfileEventArgs e)
        {
            OnChangeCameraProfile?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Change camera profile action event

        #region Change GTect parameter set action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChangeGTectParameterSetEventHandler OnChangeGTectParameterSet;
        /// <summary>
        /// The order of handler calls follows the order of the += subscriptions.
        /// </summary>
        public void raise_OnChangeGTectParameterSet(object sender, SelroLix_Action_ChangeGTectParameterSetEventArgs e)
        {
            OnChangeGTectParameterSet?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Change GTect parameter set action event

        #region Change SV parameter set action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChangeSVParameterSetEventHandler OnChangeSVParameterSet;
        /// <summary>
        /// With no handler attached to OnChangeSVParameterSet, the call does nothing.
        /// </summary>
        public void raise_OnChangeSVParameterSet(object sender, SelroLix_Action_ChangeSVParameterSetEventArgs e)
        {
            OnChangeSVParameterSet?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Change SV parameter set action event

        #region Change VMD parameter set action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChangeVMDParameterSetEventHandler OnChangeVMDParameterSet;
        /// <summary>
        /// With no handler attached to OnChangeVMDParameterSet, the call does nothing.
        /// </summary>
        public void raise_OnChangeVMDParameterSet(object sender, SelroLix_Action_ChangeVMDParameterSetEventArgs e)
        {
            OnChangeVMDParameterSet?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Change VMD parameter set action event

        #region Channel error action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChannelErrorEventHandler OnChannelError;
        /// <summary>
        /// Returns only after all channel error handlers have completed.
        /// </summary>
        public void raise_OnChannelError(object sender, SelroLix_Action_ChannelErrorEventArgs e)
        {
            OnChannelError?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Channel error action event

        #region Channel info action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChannelInfoEventHandler OnChannelInfo;
        /// <summary>
        /// With no subscriber, nothing happens.
        /// </summary>
        public void raise_OnChannelInfo(object sender, SelroLix_Action_ChannelInfoEventArgs e)
        {
            OnChannelInfo?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Channel info action event

        #region Channel live check action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChannelLiveCheckEventHandler OnChannelLiveCheck;
        /// <summary>
        /// Runs handlers inline. A blocking live check handler stalls the raising thread.
        /// </summary>
        public void raise_OnChannelLiveCheck(object sender, SelroLix_Action_ChannelLiveCheckEventArgs e)
        {
            OnChannelLiveCheck?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Channel live check action event

        #region Channel warning action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_ChannelWarningEventHandler OnChannelWarning;
        /// <summary>
        /// With no subscriber, nothing happens. An exception from any handler stops the remaining
        /// ones.
        /// </summary>
        public void raise_OnChannelWarning(object sender, SelroLix_Action_ChannelWarningEventArgs e)
        {
            OnChannelWarning?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Channel warning action event

        #region Counter action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CounterEventHandler OnCounter;
        /// <summary>
        /// With no subscriber, nothing happens. Handlers run synchronously in the order they were
        /// attached.
        /// </summary>
        public void raise_OnCounter(object sender, SelroLix_Action_CounterEventArgs e)
        {
            OnCounter?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Counter action event

        #region Crossing line action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CrossingLineEventHandler OnCrossingLine;
        /// <summary>
        /// With no subscriber, nothing happens. Handlers run synchronously in the order they were
        /// attached.
        /// </summary>
        public void raise_OnCrossingLine(object sender, SelroLix_Action_CrossingLineEventArgs e)
        {
            OnCrossingLine?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Crossing line action event

        #region Custom action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CustomActionEventHandler OnCustomAction;
        /// <summary>
        /// With no subscriber, nothing happens. The same args instance is shared across handlers.
        /// </summary>
        public void raise_OnCustomAction(object sender, SelroLix_Action_CustomActionEventArgs e)
        {
            OnCustomAction?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Custom action event

        #region Custom action ex event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_CustomActionExEventHandler OnCustomActionEx;
        /// <summary>
        /// Kept separate from OnCustomAction. Subscribing to one does not deliver the other's
        /// actions.
        /// </summary>
        public void raise_OnCustomActionEx(object sender, SelroLix_Action_CustomActionExEventArgs e)
        {
            OnCustomActionEx?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Custom action ex event

        #region Database read only mode changed action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DatabaseReadOnlyModeChangedEventHandler OnDatabaseReadOnlyModeChanged;
        /// <summary>
        /// With no subscriber, nothing happens. Handler exceptions reach the caller.
        /// </summary>
        public void raise_OnDatabaseReadOnlyModeChanged(object sender, SelroLix_Action_DatabaseReadOnlyModeChangedEventArgs e)
        {
            OnDatabaseReadOnlyModeChanged?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Database read only mode changed action event

        #region Database recording info channel action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DatabaseRecordingInfoChannelEventHandler OnDatabaseRecordingInfoChannel;
        /// <summary>
        /// With no subscriber, nothing happens. Runs on the caller's thread.
        /// </summary>
        public void raise_OnDatabaseRecordingInfoChannel(object sender, SelroLix_Action_DatabaseRecordingInfoChannelEventArgs e)
        {
            OnDatabaseRecordingInfoChannel?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Database recording info channel action event

        #region Database recording info ring action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DatabaseRecordingInfoRingEventHandler OnDatabaseRecordingInfoRing;
        /// <summary>
        /// With no subscriber, nothing happens. Runs on the caller's thread.
        /// </summary>
        public void raise_OnDatabaseRecordingInfoRing(object sender, SelroLix_Action_DatabaseRecordingInfoRingEventArgs e)
        {
            OnDatabaseRecordingInfoRing?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Database recording info ring action event

        #region Database recording info total action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DatabaseRecordingInfoTotalEventHandler OnDatabaseRecordingInfoTotal;
        /// <summary>
        /// With no subscriber, nothing happens. Runs on the caller's thread.
        /// </summary>
        public void raise_OnDatabaseRecordingInfoTotal(object sender, SelroLix_Action_DatabaseRecordingInfoTotalEventArgs e)
        {
            OnDatabaseRecordingInfoTotal?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Database recording info total action event

        #region Database started action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DatabaseStartedEventHandler OnDatabaseStarted;
        /// <summary>
        /// With no subscriber, nothing happens. Handler exceptions reach the caller.
        /// </summary>
        public void raise_OnDatabaseStarted(object sender, SelroLix_Action_DatabaseStartedEventArgs e)
        {
            OnDatabaseStarted?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Database started action event

        #region Default position call up action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DefaultPosCallUpEventHandler OnDefaultPosCallUp;
        /// <summary>
        /// With no subscriber, nothing happens. Handlers run in the order they were attached.
        /// </summary>
        public void raise_OnDefaultPosCallUp(object sender, SelroLix_Action_DefaultPosCallUpEventArgs e)
        {
            OnDefaultPosCallUp?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Default position call up action event

        #region Default position clear action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DefaultPosClearEventHandler OnDefaultPosClear;
        /// <summary>
        /// With no subscriber, nothing happens. Handlers run in the order they were attached.
        /// </summary>
        public void raise_OnDefaultPosClear(object sender, SelroLix_Action_DefaultPosClearEventArgs e)
        {
            OnDefaultPosClear?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Default position clear action event

        #region Default position save action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DefaultPosSaveEventHandler OnDefaultPosSave;
        /// <summary>
        /// With no subscriber, nothing happens. Handlers run in the order they were attached.
        /// </summary>
        public void raise_OnDefaultPosSave(object sender, SelroLix_Action_DefaultPosSaveEventArgs e)
        {
            OnDefaultPosSave?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Default position save action event

        #region Device found action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DeviceFoundEventHandler OnDeviceFound;
        /// <summary>
        /// With no subscriber, nothing happens. Returns after all handlers finish.
        /// </summary>
        public void raise_OnDeviceFound(object sender, SelroLix_Action_DeviceFoundEventArgs e)
        {
            OnDeviceFound?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Device found action event

        #region Device new firmware action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DeviceNewFirmwareEventHandler OnDeviceNewFirmware;
        /// <summary>
        /// With no subscriber, nothing happens. Returns after all handlers finish.
        /// </summary>
        public void raise_OnDeviceNewFirmware(object sender, SelroLix_Action_DeviceNewFirmwareEventArgs e)
        {
            OnDeviceNewFirmware?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Device new firmware action event

        #region Device plugin error action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DevicePluginErrorEventHandler OnDevicePluginError;
        /// <summary>
        /// With no subscriber, nothing happens. An exception from a handler skips the later ones.
        /// </summary>
        public void raise_OnDevicePluginError(object sender, SelroLix_Action_DevicePluginErrorEventArgs e)
        {
            OnDevicePluginError?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Device plugin error action event

        #region Device plugin state action event

        /// <summary>
        /// Occurs when an action interests us as a receiver
        /// </summary>
        public event SelroLix_Action_DevicePluginStateEventHandler OnDevicePluginState;
        /// <summary>
        /// With no subscriber, nothing happens. GC.KeepAlive below must remain the last statement.
        /// </summary>
        public void raise_OnDevicePluginState(object sender, SelroLix_Action_DevicePluginStateEventArgs e)
        {
            OnDevicePluginState?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        #endregion /Device plugin state action event
    }
}
