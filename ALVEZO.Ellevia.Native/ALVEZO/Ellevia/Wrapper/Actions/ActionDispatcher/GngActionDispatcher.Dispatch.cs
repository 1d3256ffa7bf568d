/*
 * Turns one incoming GngAction into a typed .NET event. Dispatch switches on the action's
 * ActionCode, picks the private handler field that belongs to that code, wraps the action in the
 * event-args class of the same name, and invokes the handler with this dispatcher as sender. Every
 * branch has the same shape, so the code label, handler field, cast target and args type must stay
 * in step whenever a case is added or renamed. The handler fields are the only state the method
 * reads, and Dispatch records nothing between calls. The bool result tells the caller whether any
 * handler ran; unknown codes and unsubscribed codes both yield false.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.AudioActions;
using ALVEZO.Ellevia.Wrapper.Actions.ATMActions;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions;
using ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions;
using ALVEZO.Ellevia.Wrapper.Actions.DeviceActions;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using ALVEZO.Ellevia.Wrapper.Actions.EdgeRecordingActions;
using ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;
using ALVEZO.Ellevia.Wrapper.Actions.PPActions;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;
using ALVEZO.Ellevia.Wrapper.Actions.SkiDataActions;
using ALVEZO.Ellevia.Wrapper.Actions.SMSActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class GngActionDispatcher
    {
        /// <summary>
        /// Dispatches the gng action to the respective action event.
        /// </summary>
        /// <param name="gngAction">The gng action.</param>
        /// <returns>True if a handler for the action was subscribed and raised; otherwise false.</returns>
        public bool Dispatch(GngAction gngAction)
        {
            // A null gngAction throws NullReferenceException on this property read, before any
            // handler field is examined. Only ActionCode is read here; the rest of the action is
            // passed on untouched. C# rejects two case labels with the same constant value, so
            // each code selects at most one branch, and the order of the cases has no effect on
            // which branch runs.
            switch (gngAction.ActionCode)
            {
                // Template used by every case below: read the handler field, and if it is null
                // return false at once, before any args object is built. Otherwise cast the action
                // to the concrete type named after the code, wrap it in the matching EventArgs
                // class, invoke the handler with this as sender, keep the dispatcher alive past
                // the call, and return true. When adding a case, copy this shape exactly and
                // change all four names together.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemStarted:
                    // A null field means no delegate has been attached for SystemStarted, so the
                    // action is dropped and the caller gets false. The check happens before any
                    // allocation, so an unsubscribed code costs only one field read.
                    if (_OnSystemStarted != null)
                    {
                        // The as cast returns null instead of throwing when the runtime type of
                        // gngAction is not SelroLix_Action_SystemStarted, so whatever type arrived
                        // under this code reaches the args constructor either as the typed object
                        // or as null; no InvalidCastException can come from this line.
                        var systemStartedEventArgs = new SelroLix_Action_SystemStartedEventArgs(gngAction as SelroLix_Action_SystemStarted);
                        // The dispatcher is passed as sender. If several delegates are combined in
                        // the field, they run in subscription order on the calling thread; an
                        // exception thrown by one of them stops the remaining ones and propagates
                        // out of Dispatch, so the KeepAlive and the true return below are skipped.
                        _OnSystemStarted(this, systemStartedEventArgs);
                        // GC.KeepAlive makes this dispatcher count as reachable until this point,
                        // so the garbage collector cannot treat it as dead while the handler call
                        // above is still running, even if the caller holds no other reference to
                        // it.
                        GC.KeepAlive(this);
                        // True only reports that a handler was invoked; it says nothing about what
                        // the handler did with the action or whether it accepted it.
                        return true;
                    }
                    else
                        return false;
                // SystemTerminating follows the same template as SystemStarted above but has its
                // own field, so a subscriber to startup never sees the termination action, and
                // false here only means _OnSystemTerminating is empty.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemTerminating:
                    if (_OnSystemTerminating != null)
                    {
                        var systemTerminatingEventArgs = new SelroLix_Action_SystemTerminatingEventArgs(gngAction as SelroLix_Action_SystemTerminating);
                        _OnSystemTerminating(this, systemTerminatingEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // UserLogin reaches only _OnUserLogin. The neighbouring UserLoginFailed and
                // UserLogout codes have their own fields and args types, so a listener that wants
                // all three user transitions must subscribe three times.
                case SelroLix_ActionCode.SelroLix_Actioncode_UserLogin:
                    if (_OnUserLogin != null)
                    {
                        var userLoginEventArgs = new SelroLix_Action_UserLoginEventArgs(gngAction as SelroLix_Action_UserLogin);
                        _OnUserLogin(this, userLoginEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Failed logins are routed separately from successful ones: with no
                // _OnUserLoginFailed subscriber the method returns false even when _OnUserLogin
                // holds a delegate.
                case SelroLix_ActionCode.SelroLix_Actioncode_UserLoginFailed:
                    if (_OnUserLoginFailed != null)
                    {
                        var userLoginFailedEventArgs = new SelroLix_Action_UserLoginFailedEventArgs(gngAction as SelroLix_Action_UserLoginFailed);
                        _OnUserLoginFailed(this, userLoginFailedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // UserLogout wraps the action cast to SelroLix_Action_UserLogout; there is no
                // fallback to any other handler when _OnUserLogout is null, the action is simply
                // reported as unhandled.
                case SelroLix_ActionCode.SelroLix_Actioncode_UserLogout:
                    if (_OnUserLogout != null)
                    {
                        var userLogoutEventArgs = new SelroLix_Action_UserLogoutEventArgs(gngAction as SelroLix_Action_UserLogout);
                        _OnUserLogout(this, userLogoutEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SystemSettingsChanged goes to _OnSystemSettingsChanged. As in every branch,
                // Dispatch does not inspect the settings carried by the action; it only hands the
                // object to the args constructor.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemSettingsChanged:
                    if (_OnSystemSettingsChanged != null)
                    {
                        var systemSettingsChangedEventArgs = new SelroLix_Action_SystemSettingsChangedEventArgs(gngAction as SelroLix_Action_SystemSettingsChanged);
                        _OnSystemSettingsChanged(this, systemSettingsChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // This LiveCheck code is separate from ChannelLiveCheck and
                // GTectAnalyticsLiveCheck further down; each of the three reaches only its own
                // handler field, so subscribing here does not observe the per-channel or analytics
                // variants.
                case SelroLix_ActionCode.SelroLix_Actioncode_LiveCheck:
                    if (_OnLiveCheck != null)
                    {
                        var liveCheckEventArgs = new SelroLix_Action_LiveCheckEventArgs(gngAction as SelroLix_Action_LiveCheck);
                        _OnLiveCheck(this, liveCheckEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CustomAction and the later CustomActionEx are distinct codes with distinct
                // fields, args types and cast targets; a subscriber to one never receives actions
                // of the other.
                case SelroLix_ActionCode.SelroLix_Actioncode_CustomAction:
                    if (_OnCustomAction != null)
                    {
                        var customActionEventArgs = new SelroLix_Action_CustomActionEventArgs(gngAction as SelroLix_Action_CustomAction);
                        _OnCustomAction(this, customActionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DatabaseStarted routes to _OnDatabaseStarted; the return value reflects whether
                // that field held a delegate at the moment of the null check, not whether the
                // database part of the system is in any particular state.
                case SelroLix_ActionCode.SelroLix_Actioncode_DatabaseStarted:
                    if (_OnDatabaseStarted != null)
                    {
                        var databaseStartedEventArgs = new SelroLix_Action_DatabaseStartedEventArgs(gngAction as SelroLix_Action_DatabaseStarted);
                        _OnDatabaseStarted(this, databaseStartedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // First of four device codes (found, removed, new firmware, reattached). Each is
                // routed independently, so code that wants the whole device lifecycle must attach
                // to four separate fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_DeviceFound:
                    if (_OnDeviceFound != null)
                    {
                        var deviceFoundEventArgs = new SelroLix_Action_DeviceFoundEventArgs(gngAction as SelroLix_Action_DeviceFound);
                        _OnDeviceFound(this, deviceFoundEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DeviceRemoved matches DeviceFound above by name only; at run time they share
                // nothing, each having its own field, cast target and args class.
                case SelroLix_ActionCode.SelroLix_Actioncode_DeviceRemoved:
                    if (_OnDeviceRemoved != null)
                    {
                        var deviceRemovedEventArgs = new SelroLix_Action_DeviceRemovedEventArgs(gngAction as SelroLix_Action_DeviceRemoved);
                        _OnDeviceRemoved(this, deviceRemovedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DeviceNewFirmware wraps the action cast to SelroLix_Action_DeviceNewFirmware;
                // with no subscriber the action is dropped and false is returned.
                case SelroLix_ActionCode.SelroLix_Actioncode_DeviceNewFirmware:
                    if (_OnDeviceNewFirmware != null)
                    {
                        var deviceNewFirmwareEventArgs = new SelroLix_Action_DeviceNewFirmwareEventArgs(gngAction as SelroLix_Action_DeviceNewFirmware);
                        _OnDeviceNewFirmware(this, deviceNewFirmwareEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DeviceReattached is dispatched on its own code; Dispatch keeps no per-device
                // record, so nothing here links it to an earlier DeviceRemoved for the same
                // device.
                case SelroLix_ActionCode.SelroLix_Actioncode_DeviceReattached:
                    if (_OnDeviceReattached != null)
                    {
                        var deviceReattachedEventArgs = new SelroLix_Action_DeviceReattachedEventArgs(gngAction as SelroLix_Action_DeviceReattached);
                        _OnDeviceReattached(this, deviceReattachedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DevicePluginError and DevicePluginState below are separate branches; an error
                // action is delivered only to the error handler, never additionally to the state
                // handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_DevicePluginError:
                    if (_OnDevicePluginError != null)
                    {
                        var devicePluginErrorEventArgs = new SelroLix_Action_DevicePluginErrorEventArgs(gngAction as SelroLix_Action_DevicePluginError);
                        _OnDevicePluginError(this, devicePluginErrorEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DevicePluginState goes to _OnDevicePluginState with args built from the
                // SelroLix_Action_DevicePluginState cast of the incoming action.
                case SelroLix_ActionCode.SelroLix_Actioncode_DevicePluginState:
                    if (_OnDevicePluginState != null)
                    {
                        var devicePluginStateEventArgs = new SelroLix_Action_DevicePluginStateEventArgs(gngAction as SelroLix_Action_DevicePluginState);
                        _OnDevicePluginState(this, devicePluginStateEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Each Dispatch call builds a fresh SetupUploadProgressEventArgs; nothing is
                // cached or reused between calls, so every repeated progress action allocates its
                // own args object.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetupUploadProgress:
                    if (_OnSetupUploadProgress != null)
                    {
                        var setupUploadProgressEventArgs = new SelroLix_Action_SetupUploadProgressEventArgs(gngAction as SelroLix_Action_SetupUploadProgress);
                        _OnSetupUploadProgress(this, setupUploadProgressEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetupChanged routes to _OnSetupChanged and is unrelated at run time to
                // SystemSettingsChanged above, which has a different code and handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetupChanged:
                    if (_OnSetupChanged != null)
                    {
                        var setupChangedEventArgs = new SelroLix_Action_SetupChangedEventArgs(gngAction as SelroLix_Action_SetupChanged);
                        _OnSetupChanged(this, setupChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FRCNotification keeps the naming rule used for every local in this switch: the
                // args variable is the action name with only its first letter lower-cased, hence
                // fRCNotificationEventArgs.
                case SelroLix_ActionCode.SelroLix_Actioncode_FRCNotification:
                    if (_OnFRCNotification != null)
                    {
                        var fRCNotificationEventArgs = new SelroLix_Action_FRCNotificationEventArgs(gngAction as SelroLix_Action_FRCNotification);
                        _OnFRCNotification(this, fRCNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SensorAudioAlarm is routed on its own; the video sensor alarm codes further
                // down, SensorVideoAlarmEx and its inhibit variant, use different fields and args
                // types.
                case SelroLix_ActionCode.SelroLix_Actioncode_SensorAudioAlarm:
                    if (_OnSensorAudioAlarm != null)
                    {
                        var sensorAudioAlarmEventArgs = new SelroLix_Action_SensorAudioAlarmEventArgs(gngAction as SelroLix_Action_SensorAudioAlarm);
                        _OnSensorAudioAlarm(this, sensorAudioAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The three ABC codes (connect, disconnect, play file) each have their own handler
                // field; since only one label can match, their position relative to each other in
                // the switch does not matter.
                case SelroLix_ActionCode.SelroLix_Actioncode_ABCConnect:
                    if (_OnABCConnect != null)
                    {
                        var aBCConnectEventArgs = new SelroLix_Action_ABCConnectEventArgs(gngAction as SelroLix_Action_ABCConnect);
                        _OnABCConnect(this, aBCConnectEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ABCDisconnect wraps SelroLix_Action_ABCDisconnect and returns false when
                // _OnABCDisconnect is empty, independent of whether an ABCConnect handler is
                // attached.
                case SelroLix_ActionCode.SelroLix_Actioncode_ABCDisconnect:
                    if (_OnABCDisconnect != null)
                    {
                        var aBCDisconnectEventArgs = new SelroLix_Action_ABCDisconnectEventArgs(gngAction as SelroLix_Action_ABCDisconnect);
                        _OnABCDisconnect(this, aBCDisconnectEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ABCPlayFile routes to _OnABCPlayFile; Dispatch reads nothing from the action
                // beyond ActionCode, so any content it carries is interpreted only by the args
                // class or the handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_ABCPlayFile:
                    if (_OnABCPlayFile != null)
                    {
                        var aBCPlayFileEventArgs = new SelroLix_Action_ABCPlayFileEventArgs(gngAction as SelroLix_Action_ABCPlayFile);
                        _OnABCPlayFile(this, aBCPlayFileEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetClock and the later SetSystemTime are separate codes with separate handlers;
                // a subscriber to one is not informed of the other.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetClock:
                    if (_OnSetClock != null)
                    {
                        var setClockEventArgs = new SelroLix_Action_SetClockEventArgs(gngAction as SelroLix_Action_SetClock);
                        _OnSetClock(this, setClockEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DigitalInput reaches _OnDigitalInput; the output side, SetDigitalOutput, follows
                // as its own branch with its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_DigitalInput:
                    if (_OnDigitalInput != null)
                    {
                        var digitalInputEventArgs = new SelroLix_Action_DigitalInputEventArgs(gngAction as SelroLix_Action_DigitalInput);
                        _OnDigitalInput(this, digitalInputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Although named as a command, SetDigitalOutput is dispatched exactly like the
                // notifications: it is raised as an event, and true means only that a subscriber
                // ran, not that any output was set.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetDigitalOutput:
                    if (_OnSetDigitalOutput != null)
                    {
                        var setDigitalOutputEventArgs = new SelroLix_Action_SetDigitalOutputEventArgs(gngAction as SelroLix_Action_SetDigitalOutput);
                        _OnSetDigitalOutput(this, setDigitalOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetLED and SetLEDBlink below are separate codes; a blink action never reaches
                // the plain SetLED handler, because every branch ends in a return.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetLED:
                    if (_OnSetLED != null)
                    {
                        var setLEDEventArgs = new SelroLix_Action_SetLEDEventArgs(gngAction as SelroLix_Action_SetLED);
                        _OnSetLED(this, setLEDEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetLEDBlink: every case section in this switch ends in return, and C# rejects a
                // section that could run on into the next label, so there is no fall-through
                // between neighbouring cases.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetLEDBlink:
                    if (_OnSetLEDBlink != null)
                    {
                        var setLEDBlinkEventArgs = new SelroLix_Action_SetLEDBlinkEventArgs(gngAction as SelroLix_Action_SetLEDBlink);
                        _OnSetLEDBlink(this, setLEDBlinkEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // KeyPressed and KeyReleased are separate actions with separate fields, so a
                // handler that tracks whether a key is held must subscribe to both.
                case SelroLix_ActionCode.SelroLix_Actioncode_KeyPressed:
                    if (_OnKeyPressed != null)
                    {
                        var keyPressedEventArgs = new SelroLix_Action_KeyPressedEventArgs(gngAction as SelroLix_Action_KeyPressed);
                        _OnKeyPressed(this, keyPressedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // KeyReleased wraps the action cast to SelroLix_Action_KeyReleased; false when
                // _OnKeyReleased is null, regardless of the KeyPressed subscription.
                case SelroLix_ActionCode.SelroLix_Actioncode_KeyReleased:
                    if (_OnKeyReleased != null)
                    {
                        var keyReleasedEventArgs = new SelroLix_Action_KeyReleasedEventArgs(gngAction as SelroLix_Action_KeyReleased);
                        _OnKeyReleased(this, keyReleasedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // RedundantPowerFailure and RedundantPowerOk below are independent branches;
                // Dispatch does not remember which of the two arrived last.
                case SelroLix_ActionCode.SelroLix_Actioncode_RedundantPowerFailure:
                    if (_OnRedundantPowerFailure != null)
                    {
                        var redundantPowerFailureEventArgs = new SelroLix_Action_RedundantPowerFailureEventArgs(gngAction as SelroLix_Action_RedundantPowerFailure);
                        _OnRedundantPowerFailure(this, redundantPowerFailureEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // RedundantPowerOk routes to _OnRedundantPowerOk with args from the matching cast;
                // an unsubscribed field makes the method return false.
                case SelroLix_ActionCode.SelroLix_Actioncode_RedundantPowerOk:
                    if (_OnRedundantPowerOk != null)
                    {
                        var redundantPowerOkEventArgs = new SelroLix_Action_RedundantPowerOkEventArgs(gngAction as SelroLix_Action_RedundantPowerOk);
                        _OnRedundantPowerOk(this, redundantPowerOkEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoSyncDetected and VideoSyncFailed below are handled as two separate codes;
                // each handler sees only its own kind of transition.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoSyncDetected:
                    if (_OnVideoSyncDetected != null)
                    {
                        var videoSyncDetectedEventArgs = new SelroLix_Action_VideoSyncDetectedEventArgs(gngAction as SelroLix_Action_VideoSyncDetected);
                        _OnVideoSyncDetected(this, videoSyncDetectedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoSyncFailed wraps the action cast to SelroLix_Action_VideoSyncFailed and
                // raises _OnVideoSyncFailed.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoSyncFailed:
                    if (_OnVideoSyncFailed != null)
                    {
                        var videoSyncFailedEventArgs = new SelroLix_Action_VideoSyncFailedEventArgs(gngAction as SelroLix_Action_VideoSyncFailed);
                        _OnVideoSyncFailed(this, videoSyncFailedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The three Change…ParameterSet codes here (AD, VMD, SV) each route to their own
                // field; ChangeGTectParameterSet much further down is a fourth, also separate,
                // branch.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChangeADParameterSet:
                    if (_OnChangeADParameterSet != null)
                    {
                        var changeADParameterSetEventArgs = new SelroLix_Action_ChangeADParameterSetEventArgs(gngAction as SelroLix_Action_ChangeADParameterSet);
                        _OnChangeADParameterSet(this, changeADParameterSetEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChangeVMDParameterSet goes to _OnChangeVMDParameterSet; it does not share a
                // handler with the AD or SV variants beside it.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChangeVMDParameterSet:
                    if (_OnChangeVMDParameterSet != null)
                    {
                        var changeVMDParameterSetEventArgs = new SelroLix_Action_ChangeVMDParameterSetEventArgs(gngAction as SelroLix_Action_ChangeVMDParameterSet);
                        _OnChangeVMDParameterSet(this, changeVMDParameterSetEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChangeSVParameterSet goes to _OnChangeSVParameterSet, same template, same false
                // result when the field is null.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChangeSVParameterSet:
                    if (_OnChangeSVParameterSet != null)
                    {
                        var changeSVParameterSetEventArgs = new SelroLix_Action_ChangeSVParameterSetEventArgs(gngAction as SelroLix_Action_ChangeSVParameterSet);
                        _OnChangeSVParameterSet(this, changeSVParameterSetEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoSourceChanged routes to _OnVideoSourceChanged with args built from the
                // SelroLix_Action_VideoSourceChanged cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoSourceChanged:
                    if (_OnVideoSourceChanged != null)
                    {
                        var videoSourceChangedEventArgs = new SelroLix_Action_VideoSourceChangedEventArgs(gngAction as SelroLix_Action_VideoSourceChanged);
                        _OnVideoSourceChanged(this, videoSourceChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoContrastDetected and VideoContrastFailed below are separate branches; the
                // GTectContrast codes near the end form yet another distinct set with their own
                // fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoContrastDetected:
                    if (_OnVideoContrastDetected != null)
                    {
                        var videoContrastDetectedEventArgs = new SelroLix_Action_VideoContrastDetectedEventArgs(gngAction as SelroLix_Action_VideoContrastDetected);
                        _OnVideoContrastDetected(this, videoContrastDetectedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoContrastFailed wraps SelroLix_Action_VideoContrastFailed; with no
                // subscriber the action is discarded and false returned.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoContrastFailed:
                    if (_OnVideoContrastFailed != null)
                    {
                        var videoContrastFailedEventArgs = new SelroLix_Action_VideoContrastFailedEventArgs(gngAction as SelroLix_Action_VideoContrastFailed);
                        _OnVideoContrastFailed(this, videoContrastFailedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IASSettingsChanged; the local iASSettingsChangedEventArgs comes from
                // lower-casing only the first character of the action name, the rule used
                // throughout.
                case SelroLix_ActionCode.SelroLix_Actioncode_IASSettingsChanged:
                    if (_OnIASSettingsChanged != null)
                    {
                        var iASSettingsChangedEventArgs = new SelroLix_Action_IASSettingsChangedEventArgs(gngAction as SelroLix_Action_IASSettingsChanged);
                        _OnIASSettingsChanged(this, iASSettingsChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SystemInfo, SystemWarning and SystemError are three separate branches; a handler
                // attached at one level receives nothing from the other two.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemInfo:
                    if (_OnSystemInfo != null)
                    {
                        var systemInfoEventArgs = new SelroLix_Action_SystemInfoEventArgs(gngAction as SelroLix_Action_SystemInfo);
                        _OnSystemInfo(this, systemInfoEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SystemWarning routes to _OnSystemWarning; it is not forwarded to the info or
                // error handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemWarning:
                    if (_OnSystemWarning != null)
                    {
                        var systemWarningEventArgs = new SelroLix_Action_SystemWarningEventArgs(gngAction as SelroLix_Action_SystemWarning);
                        _OnSystemWarning(this, systemWarningEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SystemError routes to _OnSystemError; ChannelError further down is a different
                // code and does not reach this handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemError:
                    if (_OnSystemError != null)
                    {
                        var systemErrorEventArgs = new SelroLix_Action_SystemErrorEventArgs(gngAction as SelroLix_Action_SystemError);
                        _OnSystemError(this, systemErrorEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetWatchdog is distinct from the WatchdogActivate, WatchdogDeactivate,
                // WatchdogTrigger and IOI43WD codes further down; each of those has its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetWatchdog:
                    if (_OnSetWatchdog != null)
                    {
                        var setWatchdogEventArgs = new SelroLix_Action_SetWatchdogEventArgs(gngAction as SelroLix_Action_SetWatchdog);
                        _OnSetWatchdog(this, setWatchdogEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // StartEventEx is the single start code in this group, while stopping is split
                // across StopEvent, StopEventByID and StopAllEvents, each with its own handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_StartEventEx:
                    if (_OnStartEventEx != null)
                    {
                        var startEventExEventArgs = new SelroLix_Action_StartEventExEventArgs(gngAction as SelroLix_Action_StartEventEx);
                        _OnStartEventEx(this, startEventExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // StopEvent routes to _OnStopEvent; by-ID and stop-all requests go elsewhere.
                case SelroLix_ActionCode.SelroLix_Actioncode_StopEvent:
                    if (_OnStopEvent != null)
                    {
                        var stopEventEventArgs = new SelroLix_Action_StopEventEventArgs(gngAction as SelroLix_Action_StopEvent);
                        _OnStopEvent(this, stopEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // StopEventByID has its own args type; a subscriber to plain StopEvent does not
                // receive stops addressed by ID.
                case SelroLix_ActionCode.SelroLix_Actioncode_StopEventByID:
                    if (_OnStopEventByID != null)
                    {
                        var stopEventByIDEventArgs = new SelroLix_Action_StopEventByIDEventArgs(gngAction as SelroLix_Action_StopEventByID);
                        _OnStopEventByID(this, stopEventByIDEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventStartedEx matches StartEventEx by name but is dispatched independently; a
                // start request and the started notification reach different fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventStartedEx:
                    if (_OnEventStartedEx != null)
                    {
                        var eventStartedExEventArgs = new SelroLix_Action_EventStartedExEventArgs(gngAction as SelroLix_Action_EventStartedEx);
                        _OnEventStartedEx(this, eventStartedExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventStopped routes to _OnEventStopped, separate from the StopEvent request
                // codes above.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventStopped:
                    if (_OnEventStopped != null)
                    {
                        var eventStoppedEventArgs = new SelroLix_Action_EventStoppedEventArgs(gngAction as SelroLix_Action_EventStopped);
                        _OnEventStopped(this, eventStoppedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventRecordingChanged routes to _OnEventRecordingChanged with args from the
                // matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventRecordingChanged:
                    if (_OnEventRecordingChanged != null)
                    {
                        var eventRecordingChangedEventArgs = new SelroLix_Action_EventRecordingChangedEventArgs(gngAction as SelroLix_Action_EventRecordingChanged);
                        _OnEventRecordingChanged(this, eventRecordingChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // StopAllEvents has its own field; Dispatch does not fan it out to the
                // single-event stop handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_StopAllEvents:
                    if (_OnStopAllEvents != null)
                    {
                        var stopAllEventsEventArgs = new SelroLix_Action_StopAllEventsEventArgs(gngAction as SelroLix_Action_StopAllEvents);
                        _OnStopAllEvents(this, stopAllEventsEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // KillEvent, KillEventByID and KillAllEvents mirror the stop group with three more
                // independent branches and fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_KillEvent:
                    if (_OnKillEvent != null)
                    {
                        var killEventEventArgs = new SelroLix_Action_KillEventEventArgs(gngAction as SelroLix_Action_KillEvent);
                        _OnKillEvent(this, killEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // KillEventByID wraps the action cast to SelroLix_Action_KillEventByID and raises
                // _OnKillEventByID.
                case SelroLix_ActionCode.SelroLix_Actioncode_KillEventByID:
                    if (_OnKillEventByID != null)
                    {
                        var killEventByIDEventArgs = new SelroLix_Action_KillEventByIDEventArgs(gngAction as SelroLix_Action_KillEventByID);
                        _OnKillEventByID(this, killEventByIDEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // KillAllEvents routes to _OnKillAllEvents; it is not delivered to the single-kill
                // handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_KillAllEvents:
                    if (_OnKillAllEvents != null)
                    {
                        var killAllEventsEventArgs = new SelroLix_Action_KillAllEventsEventArgs(gngAction as SelroLix_Action_KillAllEvents);
                        _OnKillAllEvents(this, killAllEventsEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // BlockingFilterActivate and BlockingFilterDeactivate below are separate; Dispatch
                // keeps no record of which filters are active.
                case SelroLix_ActionCode.SelroLix_Actioncode_BlockingFilterActivate:
                    if (_OnBlockingFilterActivate != null)
                    {
                        var blockingFilterActivateEventArgs = new SelroLix_Action_BlockingFilterActivateEventArgs(gngAction as SelroLix_Action_BlockingFilterActivate);
                        _OnBlockingFilterActivate(this, blockingFilterActivateEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // BlockingFilterDeactivate routes to _OnBlockingFilterDeactivate; false when
                // nothing is attached.
                case SelroLix_ActionCode.SelroLix_Actioncode_BlockingFilterDeactivate:
                    if (_OnBlockingFilterDeactivate != null)
                    {
                        var blockingFilterDeactivateEventArgs = new SelroLix_Action_BlockingFilterDeactivateEventArgs(gngAction as SelroLix_Action_BlockingFilterDeactivate);
                        _OnBlockingFilterDeactivate(this, blockingFilterDeactivateEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetTestPictureMode routes to _OnSetTestPictureMode with args built from the
                // SelroLix_Action_SetTestPictureMode cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetTestPictureMode:
                    if (_OnSetTestPictureMode != null)
                    {
                        var setTestPictureModeEventArgs = new SelroLix_Action_SetTestPictureModeEventArgs(gngAction as SelroLix_Action_SetTestPictureMode);
                        _OnSetTestPictureMode(this, setTestPictureModeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChannelLiveCheck is distinct from the LiveCheck code near the top; each reaches
                // only its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChannelLiveCheck:
                    if (_OnChannelLiveCheck != null)
                    {
                        var channelLiveCheckEventArgs = new SelroLix_Action_ChannelLiveCheckEventArgs(gngAction as SelroLix_Action_ChannelLiveCheck);
                        _OnChannelLiveCheck(this, channelLiveCheckEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IPCameraRawCommand and the later IPCameraRawCommandEx are separate codes with
                // separate args types and handler fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_IPCameraRawCommand:
                    if (_OnIPCameraRawCommand != null)
                    {
                        var iPCameraRawCommandEventArgs = new SelroLix_Action_IPCameraRawCommandEventArgs(gngAction as SelroLix_Action_IPCameraRawCommand);
                        _OnIPCameraRawCommand(this, iPCameraRawCommandEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetChannelParameter routes to _OnSetChannelParameter; the parameter itself is
                // not read by Dispatch.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetChannelParameter:
                    if (_OnSetChannelParameter != null)
                    {
                        var setChannelParameterEventArgs = new SelroLix_Action_SetChannelParameterEventArgs(gngAction as SelroLix_Action_SetChannelParameter);
                        _OnSetChannelParameter(this, setChannelParameterEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SensorVideoAlarmEx; its finishing counterpart by name, SensorAlarmFinished, sits
                // a few cases below on a different field.
                case SelroLix_ActionCode.SelroLix_Actioncode_SensorVideoAlarmEx:
                    if (_OnSensorVideoAlarmEx != null)
                    {
                        var sensorVideoAlarmExEventArgs = new SelroLix_Action_SensorVideoAlarmExEventArgs(gngAction as SelroLix_Action_SensorVideoAlarmEx);
                        _OnSensorVideoAlarmEx(this, sensorVideoAlarmExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SensorInhibitVideoAlarmEx matches SensorInhibitAlarmFinished below by name; the
                // two are dispatched independently.
                case SelroLix_ActionCode.SelroLix_Actioncode_SensorInhibitVideoAlarmEx:
                    if (_OnSensorInhibitVideoAlarmEx != null)
                    {
                        var sensorInhibitVideoAlarmExEventArgs = new SelroLix_Action_SensorInhibitVideoAlarmExEventArgs(gngAction as SelroLix_Action_SensorInhibitVideoAlarmEx);
                        _OnSensorInhibitVideoAlarmEx(this, sensorInhibitVideoAlarmExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SensorAlarmFinished routes to _OnSensorAlarmFinished; it carries no link to the
                // alarm that started it as far as Dispatch is concerned.
                case SelroLix_ActionCode.SelroLix_Actioncode_SensorAlarmFinished:
                    if (_OnSensorAlarmFinished != null)
                    {
                        var sensorAlarmFinishedEventArgs = new SelroLix_Action_SensorAlarmFinishedEventArgs(gngAction as SelroLix_Action_SensorAlarmFinished);
                        _OnSensorAlarmFinished(this, sensorAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SensorInhibitAlarmFinished routes to _OnSensorInhibitAlarmFinished, separate
                // from SensorAlarmFinished just above.
                case SelroLix_ActionCode.SelroLix_Actioncode_SensorInhibitAlarmFinished:
                    if (_OnSensorInhibitAlarmFinished != null)
                    {
                        var sensorInhibitAlarmFinishedEventArgs = new SelroLix_Action_SensorInhibitAlarmFinishedEventArgs(gngAction as SelroLix_Action_SensorInhibitAlarmFinished);
                        _OnSensorInhibitAlarmFinished(this, sensorInhibitAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Camera movement codes start here. Each direction and each stop is its own code,
                // so PanRight, PanLeft and PanStop reach three different handler fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_PanRight:
                    if (_OnPanRight != null)
                    {
                        var panRightEventArgs = new SelroLix_Action_PanRightEventArgs(gngAction as SelroLix_Action_PanRight);
                        _OnPanRight(this, panRightEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PanLeft routes to _OnPanLeft with args built from the SelroLix_Action_PanLeft
                // cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_PanLeft:
                    if (_OnPanLeft != null)
                    {
                        var panLeftEventArgs = new SelroLix_Action_PanLeftEventArgs(gngAction as SelroLix_Action_PanLeft);
                        _OnPanLeft(this, panLeftEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PanStop is a separate code; a handler that reacts to PanRight or PanLeft must
                // also subscribe here to see the stop.
                case SelroLix_ActionCode.SelroLix_Actioncode_PanStop:
                    if (_OnPanStop != null)
                    {
                        var panStopEventArgs = new SelroLix_Action_PanStopEventArgs(gngAction as SelroLix_Action_PanStop);
                        _OnPanStop(this, panStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TiltUp, TiltDown and TiltStop follow the same three-way split as pan.
                case SelroLix_ActionCode.SelroLix_Actioncode_TiltUp:
                    if (_OnTiltUp != null)
                    {
                        var tiltUpEventArgs = new SelroLix_Action_TiltUpEventArgs(gngAction as SelroLix_Action_TiltUp);
                        _OnTiltUp(this, tiltUpEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TiltDown routes to _OnTiltDown; false when that field is empty.
                case SelroLix_ActionCode.SelroLix_Actioncode_TiltDown:
                    if (_OnTiltDown != null)
                    {
                        var tiltDownEventArgs = new SelroLix_Action_TiltDownEventArgs(gngAction as SelroLix_Action_TiltDown);
                        _OnTiltDown(this, tiltDownEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TiltStop routes to _OnTiltStop and is not delivered to the pan or zoom stop
                // handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_TiltStop:
                    if (_OnTiltStop != null)
                    {
                        var tiltStopEventArgs = new SelroLix_Action_TiltStopEventArgs(gngAction as SelroLix_Action_TiltStop);
                        _OnTiltStop(this, tiltStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ZoomIn, ZoomOut and ZoomStop repeat the split once more with three fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_ZoomIn:
                    if (_OnZoomIn != null)
                    {
                        var zoomInEventArgs = new SelroLix_Action_ZoomInEventArgs(gngAction as SelroLix_Action_ZoomIn);
                        _OnZoomIn(this, zoomInEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ZoomOut wraps the action cast to SelroLix_Action_ZoomOut and raises _OnZoomOut.
                case SelroLix_ActionCode.SelroLix_Actioncode_ZoomOut:
                    if (_OnZoomOut != null)
                    {
                        var zoomOutEventArgs = new SelroLix_Action_ZoomOutEventArgs(gngAction as SelroLix_Action_ZoomOut);
                        _OnZoomOut(this, zoomOutEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ZoomStop routes to _OnZoomStop, independent of CameraStopAll further down.
                case SelroLix_ActionCode.SelroLix_Actioncode_ZoomStop:
                    if (_OnZoomStop != null)
                    {
                        var zoomStopEventArgs = new SelroLix_Action_ZoomStopEventArgs(gngAction as SelroLix_Action_ZoomStop);
                        _OnZoomStop(this, zoomStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FocusNear, FocusFar and FocusStop form the focus trio; AutoFocusOn/Off and
                // CameraPushAF further down are separate codes again.
                case SelroLix_ActionCode.SelroLix_Actioncode_FocusNear:
                    if (_OnFocusNear != null)
                    {
                        var focusNearEventArgs = new SelroLix_Action_FocusNearEventArgs(gngAction as SelroLix_Action_FocusNear);
                        _OnFocusNear(this, focusNearEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FocusFar routes to _OnFocusFar with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_FocusFar:
                    if (_OnFocusFar != null)
                    {
                        var focusFarEventArgs = new SelroLix_Action_FocusFarEventArgs(gngAction as SelroLix_Action_FocusFar);
                        _OnFocusFar(this, focusFarEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FocusStop routes to _OnFocusStop; false when no subscriber is attached.
                case SelroLix_ActionCode.SelroLix_Actioncode_FocusStop:
                    if (_OnFocusStop != null)
                    {
                        var focusStopEventArgs = new SelroLix_Action_FocusStopEventArgs(gngAction as SelroLix_Action_FocusStop);
                        _OnFocusStop(this, focusStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IrisOpen, IrisClose and IrisStop form the iris trio; CameraManualIrisOn/Off
                // further down are separate codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_IrisOpen:
                    if (_OnIrisOpen != null)
                    {
                        var irisOpenEventArgs = new SelroLix_Action_IrisOpenEventArgs(gngAction as SelroLix_Action_IrisOpen);
                        _OnIrisOpen(this, irisOpenEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IrisClose wraps SelroLix_Action_IrisClose and raises _OnIrisClose.
                case SelroLix_ActionCode.SelroLix_Actioncode_IrisClose:
                    if (_OnIrisClose != null)
                    {
                        var irisCloseEventArgs = new SelroLix_Action_IrisCloseEventArgs(gngAction as SelroLix_Action_IrisClose);
                        _OnIrisClose(this, irisCloseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IrisStop routes to _OnIrisStop, independent of the other stop codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_IrisStop:
                    if (_OnIrisStop != null)
                    {
                        var irisStopEventArgs = new SelroLix_Action_IrisStopEventArgs(gngAction as SelroLix_Action_IrisStop);
                        _OnIrisStop(this, irisStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PrePosCallUp; the PrePosCallUpOnvif code near the end is a separate branch with
                // its own args type.
                case SelroLix_ActionCode.SelroLix_Actioncode_PrePosCallUp:
                    if (_OnPrePosCallUp != null)
                    {
                        var prePosCallUpEventArgs = new SelroLix_Action_PrePosCallUpEventArgs(gngAction as SelroLix_Action_PrePosCallUp);
                        _OnPrePosCallUp(this, prePosCallUpEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DefaultPosCallUp routes to _OnDefaultPosCallUp; it is not treated as a special
                // case of PrePosCallUp.
                case SelroLix_ActionCode.SelroLix_Actioncode_DefaultPosCallUp:
                    if (_OnDefaultPosCallUp != null)
                    {
                        var defaultPosCallUpEventArgs = new SelroLix_Action_DefaultPosCallUpEventArgs(gngAction as SelroLix_Action_DefaultPosCallUp);
                        _OnDefaultPosCallUp(this, defaultPosCallUpEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTourStart and CameraTourStop below; the Pause, Resume, Prev and Next tour
                // codes appear much later in the switch with their own fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTourStart:
                    if (_OnCameraTourStart != null)
                    {
                        var cameraTourStartEventArgs = new SelroLix_Action_CameraTourStartEventArgs(gngAction as SelroLix_Action_CameraTourStart);
                        _OnCameraTourStart(this, cameraTourStartEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTourStop routes to _OnCameraTourStop with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTourStop:
                    if (_OnCameraTourStop != null)
                    {
                        var cameraTourStopEventArgs = new SelroLix_Action_CameraTourStopEventArgs(gngAction as SelroLix_Action_CameraTourStop);
                        _OnCameraTourStop(this, cameraTourStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraLightOn and CameraLightOff below are separate codes; Dispatch does not
                // track the light state.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraLightOn:
                    if (_OnCameraLightOn != null)
                    {
                        var cameraLightOnEventArgs = new SelroLix_Action_CameraLightOnEventArgs(gngAction as SelroLix_Action_CameraLightOn);
                        _OnCameraLightOn(this, cameraLightOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraLightOff routes to _OnCameraLightOff; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraLightOff:
                    if (_OnCameraLightOff != null)
                    {
                        var cameraLightOffEventArgs = new SelroLix_Action_CameraLightOffEventArgs(gngAction as SelroLix_Action_CameraLightOff);
                        _OnCameraLightOff(this, cameraLightOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraOn and CameraOff below form an on/off pair with separate handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraOn:
                    if (_OnCameraOn != null)
                    {
                        var cameraOnEventArgs = new SelroLix_Action_CameraOnEventArgs(gngAction as SelroLix_Action_CameraOn);
                        _OnCameraOn(this, cameraOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraOff wraps SelroLix_Action_CameraOff and raises _OnCameraOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraOff:
                    if (_OnCameraOff != null)
                    {
                        var cameraOffEventArgs = new SelroLix_Action_CameraOffEventArgs(gngAction as SelroLix_Action_CameraOff);
                        _OnCameraOff(this, cameraOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraPumpOn and CameraPumpOff below are another independent on/off pair.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraPumpOn:
                    if (_OnCameraPumpOn != null)
                    {
                        var cameraPumpOnEventArgs = new SelroLix_Action_CameraPumpOnEventArgs(gngAction as SelroLix_Action_CameraPumpOn);
                        _OnCameraPumpOn(this, cameraPumpOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraPumpOff routes to _OnCameraPumpOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraPumpOff:
                    if (_OnCameraPumpOff != null)
                    {
                        var cameraPumpOffEventArgs = new SelroLix_Action_CameraPumpOffEventArgs(gngAction as SelroLix_Action_CameraPumpOff);
                        _OnCameraPumpOff(this, cameraPumpOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FastSpeedOn and FastSpeedOff below are separate codes; neither changes how the
                // movement codes above are dispatched.
                case SelroLix_ActionCode.SelroLix_Actioncode_FastSpeedOn:
                    if (_OnFastSpeedOn != null)
                    {
                        var fastSpeedOnEventArgs = new SelroLix_Action_FastSpeedOnEventArgs(gngAction as SelroLix_Action_FastSpeedOn);
                        _OnFastSpeedOn(this, fastSpeedOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FastSpeedOff routes to _OnFastSpeedOff; false when no delegate is attached.
                case SelroLix_ActionCode.SelroLix_Actioncode_FastSpeedOff:
                    if (_OnFastSpeedOff != null)
                    {
                        var fastSpeedOffEventArgs = new SelroLix_Action_FastSpeedOffEventArgs(gngAction as SelroLix_Action_FastSpeedOff);
                        _OnFastSpeedOff(this, fastSpeedOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraWashOn and CameraWashOff below form an on/off pair with separate fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraWashOn:
                    if (_OnCameraWashOn != null)
                    {
                        var cameraWashOnEventArgs = new SelroLix_Action_CameraWashOnEventArgs(gngAction as SelroLix_Action_CameraWashOn);
                        _OnCameraWashOn(this, cameraWashOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraWashOff wraps the action cast to SelroLix_Action_CameraWashOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraWashOff:
                    if (_OnCameraWashOff != null)
                    {
                        var cameraWashOffEventArgs = new SelroLix_Action_CameraWashOffEventArgs(gngAction as SelroLix_Action_CameraWashOff);
                        _OnCameraWashOff(this, cameraWashOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The CameraSpecFunc codes come in On/Off pairs for U, V, X and Y: eight branches,
                // eight fields, each reached only by its own code.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncUOn:
                    if (_OnCameraSpecFuncUOn != null)
                    {
                        var cameraSpecFuncUOnEventArgs = new SelroLix_Action_CameraSpecFuncUOnEventArgs(gngAction as SelroLix_Action_CameraSpecFuncUOn);
                        _OnCameraSpecFuncUOn(this, cameraSpecFuncUOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSpecFuncUOff routes to _OnCameraSpecFuncUOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncUOff:
                    if (_OnCameraSpecFuncUOff != null)
                    {
                        var cameraSpecFuncUOffEventArgs = new SelroLix_Action_CameraSpecFuncUOffEventArgs(gngAction as SelroLix_Action_CameraSpecFuncUOff);
                        _OnCameraSpecFuncUOff(this, cameraSpecFuncUOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSpecFuncVOn routes to _OnCameraSpecFuncVOn; it shares nothing with the U
                // pair above.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncVOn:
                    if (_OnCameraSpecFuncVOn != null)
                    {
                        var cameraSpecFuncVOnEventArgs = new SelroLix_Action_CameraSpecFuncVOnEventArgs(gngAction as SelroLix_Action_CameraSpecFuncVOn);
                        _OnCameraSpecFuncVOn(this, cameraSpecFuncVOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSpecFuncVOff routes to _OnCameraSpecFuncVOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncVOff:
                    if (_OnCameraSpecFuncVOff != null)
                    {
                        var cameraSpecFuncVOffEventArgs = new SelroLix_Action_CameraSpecFuncVOffEventArgs(gngAction as SelroLix_Action_CameraSpecFuncVOff);
                        _OnCameraSpecFuncVOff(this, cameraSpecFuncVOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSpecFuncXOn routes to _OnCameraSpecFuncXOn.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncXOn:
                    if (_OnCameraSpecFuncXOn != null)
                    {
                        var cameraSpecFuncXOnEventArgs = new SelroLix_Action_CameraSpecFuncXOnEventArgs(gngAction as SelroLix_Action_CameraSpecFuncXOn);
                        _OnCameraSpecFuncXOn(this, cameraSpecFuncXOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSpecFuncXOff routes to _OnCameraSpecFuncXOff; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncXOff:
                    if (_OnCameraSpecFuncXOff != null)
                    {
                        var cameraSpecFuncXOffEventArgs = new SelroLix_Action_CameraSpecFuncXOffEventArgs(gngAction as SelroLix_Action_CameraSpecFuncXOff);
                        _OnCameraSpecFuncXOff(this, cameraSpecFuncXOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSpecFuncYOn routes to _OnCameraSpecFuncYOn.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncYOn:
                    if (_OnCameraSpecFuncYOn != null)
                    {
                        var cameraSpecFuncYOnEventArgs = new SelroLix_Action_CameraSpecFuncYOnEventArgs(gngAction as SelroLix_Action_CameraSpecFuncYOn);
                        _OnCameraSpecFuncYOn(this, cameraSpecFuncYOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSpecFuncYOff is the last of the eight special-function branches.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSpecFuncYOff:
                    if (_OnCameraSpecFuncYOff != null)
                    {
                        var cameraSpecFuncYOffEventArgs = new SelroLix_Action_CameraSpecFuncYOffEventArgs(gngAction as SelroLix_Action_CameraSpecFuncYOff);
                        _OnCameraSpecFuncYOff(this, cameraSpecFuncYOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraStopAll is a single code with its own handler; Dispatch does not invoke
                // the individual pan, tilt, zoom, focus or iris stop handlers for it.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraStopAll:
                    if (_OnCameraStopAll != null)
                    {
                        var cameraStopAllEventArgs = new SelroLix_Action_CameraStopAllEventArgs(gngAction as SelroLix_Action_CameraStopAll);
                        _OnCameraStopAll(this, cameraStopAllEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PrePosSave routes to _OnPrePosSave; PrePosClear further down is a separate code.
                case SelroLix_ActionCode.SelroLix_Actioncode_PrePosSave:
                    if (_OnPrePosSave != null)
                    {
                        var prePosSaveEventArgs = new SelroLix_Action_PrePosSaveEventArgs(gngAction as SelroLix_Action_PrePosSave);
                        _OnPrePosSave(this, prePosSaveEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DefaultPosSave routes to _OnDefaultPosSave, separate from PrePosSave above.
                case SelroLix_ActionCode.SelroLix_Actioncode_DefaultPosSave:
                    if (_OnDefaultPosSave != null)
                    {
                        var defaultPosSaveEventArgs = new SelroLix_Action_DefaultPosSaveEventArgs(gngAction as SelroLix_Action_DefaultPosSave);
                        _OnDefaultPosSave(this, defaultPosSaveEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PrePosClear routes to _OnPrePosClear with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_PrePosClear:
                    if (_OnPrePosClear != null)
                    {
                        var prePosClearEventArgs = new SelroLix_Action_PrePosClearEventArgs(gngAction as SelroLix_Action_PrePosClear);
                        _OnPrePosClear(this, prePosClearEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DefaultPosClear routes to _OnDefaultPosClear; false when nothing is attached.
                case SelroLix_ActionCode.SelroLix_Actioncode_DefaultPosClear:
                    if (_OnDefaultPosClear != null)
                    {
                        var defaultPosClearEventArgs = new SelroLix_Action_DefaultPosClearEventArgs(gngAction as SelroLix_Action_DefaultPosClear);
                        _OnDefaultPosClear(this, defaultPosClearEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetCameraText routes to _OnSetCameraText; the text itself is not read by
                // Dispatch.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetCameraText:
                    if (_OnSetCameraText != null)
                    {
                        var setCameraTextEventArgs = new SelroLix_Action_SetCameraTextEventArgs(gngAction as SelroLix_Action_SetCameraText);
                        _OnSetCameraText(this, setCameraTextEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSelectCharMode routes to _OnCameraSelectCharMode.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSelectCharMode:
                    if (_OnCameraSelectCharMode != null)
                    {
                        var cameraSelectCharModeEventArgs = new SelroLix_Action_CameraSelectCharModeEventArgs(gngAction as SelroLix_Action_CameraSelectCharMode);
                        _OnCameraSelectCharMode(this, cameraSelectCharModeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraClearPrePosText and CameraSetPrePosText below are separate codes with
                // separate handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraClearPrePosText:
                    if (_OnCameraClearPrePosText != null)
                    {
                        var cameraClearPrePosTextEventArgs = new SelroLix_Action_CameraClearPrePosTextEventArgs(gngAction as SelroLix_Action_CameraClearPrePosText);
                        _OnCameraClearPrePosText(this, cameraClearPrePosTextEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraSetPrePosText wraps SelroLix_Action_CameraSetPrePosText and raises
                // _OnCameraSetPrePosText.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraSetPrePosText:
                    if (_OnCameraSetPrePosText != null)
                    {
                        var cameraSetPrePosTextEventArgs = new SelroLix_Action_CameraSetPrePosTextEventArgs(gngAction as SelroLix_Action_CameraSetPrePosText);
                        _OnCameraSetPrePosText(this, cameraSetPrePosTextEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraRAWOutput; by the first-letter rule the local becomes
                // cameraRAWOutputEventArgs.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraRAWOutput:
                    if (_OnCameraRAWOutput != null)
                    {
                        var cameraRAWOutputEventArgs = new SelroLix_Action_CameraRAWOutputEventArgs(gngAction as SelroLix_Action_CameraRAWOutput);
                        _OnCameraRAWOutput(this, cameraRAWOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraVersionOn and CameraVersionOff below form another on/off pair.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraVersionOn:
                    if (_OnCameraVersionOn != null)
                    {
                        var cameraVersionOnEventArgs = new SelroLix_Action_CameraVersionOnEventArgs(gngAction as SelroLix_Action_CameraVersionOn);
                        _OnCameraVersionOn(this, cameraVersionOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraVersionOff routes to _OnCameraVersionOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraVersionOff:
                    if (_OnCameraVersionOff != null)
                    {
                        var cameraVersionOffEventArgs = new SelroLix_Action_CameraVersionOffEventArgs(gngAction as SelroLix_Action_CameraVersionOff);
                        _OnCameraVersionOff(this, cameraVersionOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PanAuto is its own code, not a variant of PanRight or PanLeft, and reaches only
                // _OnPanAuto.
                case SelroLix_ActionCode.SelroLix_Actioncode_PanAuto:
                    if (_OnPanAuto != null)
                    {
                        var panAutoEventArgs = new SelroLix_Action_PanAutoEventArgs(gngAction as SelroLix_Action_PanAuto);
                        _OnPanAuto(this, panAutoEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoFocusOn and AutoFocusOff below are separate from the FocusNear/Far/Stop trio
                // above.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoFocusOn:
                    if (_OnAutoFocusOn != null)
                    {
                        var autoFocusOnEventArgs = new SelroLix_Action_AutoFocusOnEventArgs(gngAction as SelroLix_Action_AutoFocusOn);
                        _OnAutoFocusOn(this, autoFocusOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoFocusOff routes to _OnAutoFocusOff; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoFocusOff:
                    if (_OnAutoFocusOff != null)
                    {
                        var autoFocusOffEventArgs = new SelroLix_Action_AutoFocusOffEventArgs(gngAction as SelroLix_Action_AutoFocusOff);
                        _OnAutoFocusOff(this, autoFocusOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraManualIrisOn and CameraManualIrisOff below are separate from the
                // IrisOpen/Close/Stop trio.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraManualIrisOn:
                    if (_OnCameraManualIrisOn != null)
                    {
                        var cameraManualIrisOnEventArgs = new SelroLix_Action_CameraManualIrisOnEventArgs(gngAction as SelroLix_Action_CameraManualIrisOn);
                        _OnCameraManualIrisOn(this, cameraManualIrisOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraManualIrisOff routes to _OnCameraManualIrisOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraManualIrisOff:
                    if (_OnCameraManualIrisOff != null)
                    {
                        var cameraManualIrisOffEventArgs = new SelroLix_Action_CameraManualIrisOffEventArgs(gngAction as SelroLix_Action_CameraManualIrisOff);
                        _OnCameraManualIrisOff(this, cameraManualIrisOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTextOn and CameraTextOff below toggle through two separate codes, distinct
                // from SetCameraText above.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTextOn:
                    if (_OnCameraTextOn != null)
                    {
                        var cameraTextOnEventArgs = new SelroLix_Action_CameraTextOnEventArgs(gngAction as SelroLix_Action_CameraTextOn);
                        _OnCameraTextOn(this, cameraTextOnEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTextOff routes to _OnCameraTextOff.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTextOff:
                    if (_OnCameraTextOff != null)
                    {
                        var cameraTextOffEventArgs = new SelroLix_Action_CameraTextOffEventArgs(gngAction as SelroLix_Action_CameraTextOff);
                        _OnCameraTextOff(this, cameraTextOffEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraDayNightMode routes to _OnCameraDayNightMode; any mode value is read only
                // by the args class or handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraDayNightMode:
                    if (_OnCameraDayNightMode != null)
                    {
                        var cameraDayNightModeEventArgs = new SelroLix_Action_CameraDayNightModeEventArgs(gngAction as SelroLix_Action_CameraDayNightMode);
                        _OnCameraDayNightMode(this, cameraDayNightModeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraBacklightCompensationMode routes to _OnCameraBacklightCompensationMode
                // with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraBacklightCompensationMode:
                    if (_OnCameraBacklightCompensationMode != null)
                    {
                        var cameraBacklightCompensationModeEventArgs = new SelroLix_Action_CameraBacklightCompensationModeEventArgs(gngAction as SelroLix_Action_CameraBacklightCompensationMode);
                        _OnCameraBacklightCompensationMode(this, cameraBacklightCompensationModeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraApplyProfile is separate from ChangeCameraProfile further down; each has
                // its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraApplyProfile:
                    if (_OnCameraApplyProfile != null)
                    {
                        var cameraApplyProfileEventArgs = new SelroLix_Action_CameraApplyProfileEventArgs(gngAction as SelroLix_Action_CameraApplyProfile);
                        _OnCameraApplyProfile(this, cameraApplyProfileEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // MoveToAbsolutePosition, MoveToRelativePosition and MoveToBySpeed are three
                // separate movement codes with three fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_MoveToAbsolutePosition:
                    if (_OnMoveToAbsolutePosition != null)
                    {
                        var moveToAbsolutePositionEventArgs = new SelroLix_Action_MoveToAbsolutePositionEventArgs(gngAction as SelroLix_Action_MoveToAbsolutePosition);
                        _OnMoveToAbsolutePosition(this, moveToAbsolutePositionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // MoveToRelativePosition routes to _OnMoveToRelativePosition.
                case SelroLix_ActionCode.SelroLix_Actioncode_MoveToRelativePosition:
                    if (_OnMoveToRelativePosition != null)
                    {
                        var moveToRelativePositionEventArgs = new SelroLix_Action_MoveToRelativePositionEventArgs(gngAction as SelroLix_Action_MoveToRelativePosition);
                        _OnMoveToRelativePosition(this, moveToRelativePositionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // MoveToBySpeed routes to _OnMoveToBySpeed; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_MoveToBySpeed:
                    if (_OnMoveToBySpeed != null)
                    {
                        var moveToBySpeedEventArgs = new SelroLix_Action_MoveToBySpeedEventArgs(gngAction as SelroLix_Action_MoveToBySpeed);
                        _OnMoveToBySpeed(this, moveToBySpeedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraAbsolutePosition is a different code from MoveToAbsolutePosition above;
                // neither handler receives the other's actions.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraAbsolutePosition:
                    if (_OnCameraAbsolutePosition != null)
                    {
                        var cameraAbsolutePositionEventArgs = new SelroLix_Action_CameraAbsolutePositionEventArgs(gngAction as SelroLix_Action_CameraAbsolutePosition);
                        _OnCameraAbsolutePosition(this, cameraAbsolutePositionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraPushAF routes to _OnCameraPushAF, separate from the AutoFocus pair.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraPushAF:
                    if (_OnCameraPushAF != null)
                    {
                        var cameraPushAFEventArgs = new SelroLix_Action_CameraPushAFEventArgs(gngAction as SelroLix_Action_CameraPushAF);
                        _OnCameraPushAF(this, cameraPushAFEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChannelInfo, ChannelWarning and ChannelError mirror the SystemInfo/Warning/Error
                // trio but on their own codes and fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChannelInfo:
                    if (_OnChannelInfo != null)
                    {
                        var channelInfoEventArgs = new SelroLix_Action_ChannelInfoEventArgs(gngAction as SelroLix_Action_ChannelInfo);
                        _OnChannelInfo(this, channelInfoEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChannelWarning routes to _OnChannelWarning.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChannelWarning:
                    if (_OnChannelWarning != null)
                    {
                        var channelWarningEventArgs = new SelroLix_Action_ChannelWarningEventArgs(gngAction as SelroLix_Action_ChannelWarning);
                        _OnChannelWarning(this, channelWarningEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChannelError routes to _OnChannelError; SystemError above is unaffected.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChannelError:
                    if (_OnChannelError != null)
                    {
                        var channelErrorEventArgs = new SelroLix_Action_ChannelErrorEventArgs(gngAction as SelroLix_Action_ChannelError);
                        _OnChannelError(this, channelErrorEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IPSwitchOperation routes to _OnIPSwitchOperation with args from the matching
                // cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_IPSwitchOperation:
                    if (_OnIPSwitchOperation != null)
                    {
                        var iPSwitchOperationEventArgs = new SelroLix_Action_IPSwitchOperationEventArgs(gngAction as SelroLix_Action_IPSwitchOperation);
                        _OnIPSwitchOperation(this, iPSwitchOperationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Viewer codes start here. ViewerConnectLive and ViewerConnect are separate codes,
                // and the ViewerConnected notification below is a third, each with its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerConnectLive:
                    if (_OnViewerConnectLive != null)
                    {
                        var viewerConnectLiveEventArgs = new SelroLix_Action_ViewerConnectLiveEventArgs(gngAction as SelroLix_Action_ViewerConnectLive);
                        _OnViewerConnectLive(this, viewerConnectLiveEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerConnect routes to _OnViewerConnect; live connects go to the
                // ViewerConnectLive branch instead.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerConnect:
                    if (_OnViewerConnect != null)
                    {
                        var viewerConnectEventArgs = new SelroLix_Action_ViewerConnectEventArgs(gngAction as SelroLix_Action_ViewerConnect);
                        _OnViewerConnect(this, viewerConnectEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerClear routes to _OnViewerClear; the ViewerCleared notification below is a
                // different code.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerClear:
                    if (_OnViewerClear != null)
                    {
                        var viewerClearEventArgs = new SelroLix_Action_ViewerClearEventArgs(gngAction as SelroLix_Action_ViewerClear);
                        _OnViewerClear(this, viewerClearEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerConnected routes to _OnViewerConnected, independent of the ViewerConnect
                // request branches above.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerConnected:
                    if (_OnViewerConnected != null)
                    {
                        var viewerConnectedEventArgs = new SelroLix_Action_ViewerConnectedEventArgs(gngAction as SelroLix_Action_ViewerConnected);
                        _OnViewerConnected(this, viewerConnectedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerCleared routes to _OnViewerCleared; SMRPViewerCleared further down is
                // separate again.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerCleared:
                    if (_OnViewerCleared != null)
                    {
                        var viewerClearedEventArgs = new SelroLix_Action_ViewerClearedEventArgs(gngAction as SelroLix_Action_ViewerCleared);
                        _OnViewerCleared(this, viewerClearedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerPlayModeChanged differs from ViewerSetPlayMode further down; each reaches
                // only its own handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerPlayModeChanged:
                    if (_OnViewerPlayModeChanged != null)
                    {
                        var viewerPlayModeChangedEventArgs = new SelroLix_Action_ViewerPlayModeChangedEventArgs(gngAction as SelroLix_Action_ViewerPlayModeChanged);
                        _OnViewerPlayModeChanged(this, viewerPlayModeChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerChangeScene and VCChangeSceneByName below are separate codes with separate
                // args types.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerChangeScene:
                    if (_OnViewerChangeScene != null)
                    {
                        var viewerChangeSceneEventArgs = new SelroLix_Action_ViewerChangeSceneEventArgs(gngAction as SelroLix_Action_ViewerChangeScene);
                        _OnViewerChangeScene(this, viewerChangeSceneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCChangeSceneByName routes to _OnVCChangeSceneByName; the local
                // vCChangeSceneByNameEventArgs follows the first-letter rule.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCChangeSceneByName:
                    if (_OnVCChangeSceneByName != null)
                    {
                        var vCChangeSceneByNameEventArgs = new SelroLix_Action_VCChangeSceneByNameEventArgs(gngAction as SelroLix_Action_VCChangeSceneByName);
                        _OnVCChangeSceneByName(this, vCChangeSceneByNameEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerClearScene and VCClearSceneByName below are another pair of separate
                // branches.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerClearScene:
                    if (_OnViewerClearScene != null)
                    {
                        var viewerClearSceneEventArgs = new SelroLix_Action_ViewerClearSceneEventArgs(gngAction as SelroLix_Action_ViewerClearScene);
                        _OnViewerClearScene(this, viewerClearSceneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCClearSceneByName routes to _OnVCClearSceneByName.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCClearSceneByName:
                    if (_OnVCClearSceneByName != null)
                    {
                        var vCClearSceneByNameEventArgs = new SelroLix_Action_VCClearSceneByNameEventArgs(gngAction as SelroLix_Action_VCClearSceneByName);
                        _OnVCClearSceneByName(this, vCClearSceneByNameEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerShowAlarmByInstance, ByKey and ByType are three codes with three fields; a
                // handler for one lookup style does not receive the others.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerShowAlarmByInstance:
                    if (_OnViewerShowAlarmByInstance != null)
                    {
                        var viewerShowAlarmByInstanceEventArgs = new SelroLix_Action_ViewerShowAlarmByInstanceEventArgs(gngAction as SelroLix_Action_ViewerShowAlarmByInstance);
                        _OnViewerShowAlarmByInstance(this, viewerShowAlarmByInstanceEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerShowAlarmByKey routes to _OnViewerShowAlarmByKey.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerShowAlarmByKey:
                    if (_OnViewerShowAlarmByKey != null)
                    {
                        var viewerShowAlarmByKeyEventArgs = new SelroLix_Action_ViewerShowAlarmByKeyEventArgs(gngAction as SelroLix_Action_ViewerShowAlarmByKey);
                        _OnViewerShowAlarmByKey(this, viewerShowAlarmByKeyEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerShowAlarmByType routes to _OnViewerShowAlarmByType; false when
                // unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerShowAlarmByType:
                    if (_OnViewerShowAlarmByType != null)
                    {
                        var viewerShowAlarmByTypeEventArgs = new SelroLix_Action_ViewerShowAlarmByTypeEventArgs(gngAction as SelroLix_Action_ViewerShowAlarmByType);
                        _OnViewerShowAlarmByType(this, viewerShowAlarmByTypeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCSceneChanged routes to _OnVCSceneChanged, separate from the change-scene
                // request codes above.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCSceneChanged:
                    if (_OnVCSceneChanged != null)
                    {
                        var vCSceneChangedEventArgs = new SelroLix_Action_VCSceneChangedEventArgs(gngAction as SelroLix_Action_VCSceneChanged);
                        _OnVCSceneChanged(this, vCSceneChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerJumpByTime and ViewerPlayFromTime below are separate codes; Dispatch does
                // not read the time values.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerJumpByTime:
                    if (_OnViewerJumpByTime != null)
                    {
                        var viewerJumpByTimeEventArgs = new SelroLix_Action_ViewerJumpByTimeEventArgs(gngAction as SelroLix_Action_ViewerJumpByTime);
                        _OnViewerJumpByTime(this, viewerJumpByTimeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerPlayFromTime routes to _OnViewerPlayFromTime.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerPlayFromTime:
                    if (_OnViewerPlayFromTime != null)
                    {
                        var viewerPlayFromTimeEventArgs = new SelroLix_Action_ViewerPlayFromTimeEventArgs(gngAction as SelroLix_Action_ViewerPlayFromTime);
                        _OnViewerPlayFromTime(this, viewerPlayFromTimeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerSetPlayMode routes to _OnViewerSetPlayMode, separate from
                // ViewerPlayModeChanged above.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerSetPlayMode:
                    if (_OnViewerSetPlayMode != null)
                    {
                        var viewerSetPlayModeEventArgs = new SelroLix_Action_ViewerSetPlayModeEventArgs(gngAction as SelroLix_Action_ViewerSetPlayMode);
                        _OnViewerSetPlayMode(this, viewerSetPlayModeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerSyncAudioAndVideo routes to _OnViewerSyncAudioAndVideo with args from the
                // matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerSyncAudioAndVideo:
                    if (_OnViewerSyncAudioAndVideo != null)
                    {
                        var viewerSyncAudioAndVideoEventArgs = new SelroLix_Action_ViewerSyncAudioAndVideoEventArgs(gngAction as SelroLix_Action_ViewerSyncAudioAndVideo);
                        _OnViewerSyncAudioAndVideo(this, viewerSyncAudioAndVideoEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCSetAudioLevel routes to _OnVCSetAudioLevel; the level is not inspected here.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCSetAudioLevel:
                    if (_OnVCSetAudioLevel != null)
                    {
                        var vCSetAudioLevelEventArgs = new SelroLix_Action_VCSetAudioLevelEventArgs(gngAction as SelroLix_Action_VCSetAudioLevel);
                        _OnVCSetAudioLevel(this, vCSetAudioLevelEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerMaximize routes to _OnViewerMaximize; false when nothing is attached.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerMaximize:
                    if (_OnViewerMaximize != null)
                    {
                        var viewerMaximizeEventArgs = new SelroLix_Action_ViewerMaximizeEventArgs(gngAction as SelroLix_Action_ViewerMaximize);
                        _OnViewerMaximize(this, viewerMaximizeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerExportPicture and ViewerPrintPicture below are separate codes;
                // ImageExportNotification after them is a third.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerExportPicture:
                    if (_OnViewerExportPicture != null)
                    {
                        var viewerExportPictureEventArgs = new SelroLix_Action_ViewerExportPictureEventArgs(gngAction as SelroLix_Action_ViewerExportPicture);
                        _OnViewerExportPicture(this, viewerExportPictureEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerPrintPicture routes to _OnViewerPrintPicture.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerPrintPicture:
                    if (_OnViewerPrintPicture != null)
                    {
                        var viewerPrintPictureEventArgs = new SelroLix_Action_ViewerPrintPictureEventArgs(gngAction as SelroLix_Action_ViewerPrintPicture);
                        _OnViewerPrintPicture(this, viewerPrintPictureEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ImageExportNotification routes to _OnImageExportNotification, separate from the
                // export request above and from the Imex export codes further down.
                case SelroLix_ActionCode.SelroLix_Actioncode_ImageExportNotification:
                    if (_OnImageExportNotification != null)
                    {
                        var imageExportNotificationEventArgs = new SelroLix_Action_ImageExportNotificationEventArgs(gngAction as SelroLix_Action_ImageExportNotification);
                        _OnImageExportNotification(this, imageExportNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerSelect routes to _OnViewerSelect; ViewerSelectionChanged further down is a
                // different code.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerSelect:
                    if (_OnViewerSelect != null)
                    {
                        var viewerSelectEventArgs = new SelroLix_Action_ViewerSelectEventArgs(gngAction as SelroLix_Action_ViewerSelect);
                        _OnViewerSelect(this, viewerSelectEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCShowViewerText routes to _OnVCShowViewerText, separate from ViewerTextOutput
                // below.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCShowViewerText:
                    if (_OnVCShowViewerText != null)
                    {
                        var vCShowViewerTextEventArgs = new SelroLix_Action_VCShowViewerTextEventArgs(gngAction as SelroLix_Action_VCShowViewerText);
                        _OnVCShowViewerText(this, vCShowViewerTextEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCFullMode and VCStretchMode below are separate codes with separate handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCFullMode:
                    if (_OnVCFullMode != null)
                    {
                        var vCFullModeEventArgs = new SelroLix_Action_VCFullModeEventArgs(gngAction as SelroLix_Action_VCFullMode);
                        _OnVCFullMode(this, vCFullModeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCStretchMode routes to _OnVCStretchMode.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCStretchMode:
                    if (_OnVCStretchMode != null)
                    {
                        var vCStretchModeEventArgs = new SelroLix_Action_VCStretchModeEventArgs(gngAction as SelroLix_Action_VCStretchMode);
                        _OnVCStretchMode(this, vCStretchModeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerTextOutput and ViewerClearTextOutput below form a pair of independent
                // branches.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerTextOutput:
                    if (_OnViewerTextOutput != null)
                    {
                        var viewerTextOutputEventArgs = new SelroLix_Action_ViewerTextOutputEventArgs(gngAction as SelroLix_Action_ViewerTextOutput);
                        _OnViewerTextOutput(this, viewerTextOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerClearTextOutput routes to _OnViewerClearTextOutput.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerClearTextOutput:
                    if (_OnViewerClearTextOutput != null)
                    {
                        var viewerClearTextOutputEventArgs = new SelroLix_Action_ViewerClearTextOutputEventArgs(gngAction as SelroLix_Action_ViewerClearTextOutput);
                        _OnViewerClearTextOutput(this, viewerClearTextOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ViewerSelectionChanged routes to _OnViewerSelectionChanged, distinct from the
                // ViewerSelect request above.
                case SelroLix_ActionCode.SelroLix_Actioncode_ViewerSelectionChanged:
                    if (_OnViewerSelectionChanged != null)
                    {
                        var viewerSelectionChangedEventArgs = new SelroLix_Action_ViewerSelectionChangedEventArgs(gngAction as SelroLix_Action_ViewerSelectionChanged);
                        _OnViewerSelectionChanged(this, viewerSelectionChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SceneStoreModification routes to _OnSceneStoreModification; StartSceneStore
                // further down is a separate code.
                case SelroLix_ActionCode.SelroLix_Actioncode_SceneStoreModification:
                    if (_OnSceneStoreModification != null)
                    {
                        var sceneStoreModificationEventArgs = new SelroLix_Action_SceneStoreModificationEventArgs(gngAction as SelroLix_Action_SceneStoreModification);
                        _OnSceneStoreModification(this, sceneStoreModificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The VCAlarmQueue codes come in Select, Confirm and Remove forms, each plain,
                // ByType and ByInstance, plus a Notification: ten branches, ten fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueSelect:
                    if (_OnVCAlarmQueueSelect != null)
                    {
                        var vCAlarmQueueSelectEventArgs = new SelroLix_Action_VCAlarmQueueSelectEventArgs(gngAction as SelroLix_Action_VCAlarmQueueSelect);
                        _OnVCAlarmQueueSelect(this, vCAlarmQueueSelectEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueSelectByType routes to _OnVCAlarmQueueSelectByType; plain selects go
                // to the branch above.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueSelectByType:
                    if (_OnVCAlarmQueueSelectByType != null)
                    {
                        var vCAlarmQueueSelectByTypeEventArgs = new SelroLix_Action_VCAlarmQueueSelectByTypeEventArgs(gngAction as SelroLix_Action_VCAlarmQueueSelectByType);
                        _OnVCAlarmQueueSelectByType(this, vCAlarmQueueSelectByTypeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueConfirm routes to _OnVCAlarmQueueConfirm.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueConfirm:
                    if (_OnVCAlarmQueueConfirm != null)
                    {
                        var vCAlarmQueueConfirmEventArgs = new SelroLix_Action_VCAlarmQueueConfirmEventArgs(gngAction as SelroLix_Action_VCAlarmQueueConfirm);
                        _OnVCAlarmQueueConfirm(this, vCAlarmQueueConfirmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueConfirmByType routes to _OnVCAlarmQueueConfirmByType.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueConfirmByType:
                    if (_OnVCAlarmQueueConfirmByType != null)
                    {
                        var vCAlarmQueueConfirmByTypeEventArgs = new SelroLix_Action_VCAlarmQueueConfirmByTypeEventArgs(gngAction as SelroLix_Action_VCAlarmQueueConfirmByType);
                        _OnVCAlarmQueueConfirmByType(this, vCAlarmQueueConfirmByTypeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueRemove routes to _OnVCAlarmQueueRemove; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueRemove:
                    if (_OnVCAlarmQueueRemove != null)
                    {
                        var vCAlarmQueueRemoveEventArgs = new SelroLix_Action_VCAlarmQueueRemoveEventArgs(gngAction as SelroLix_Action_VCAlarmQueueRemove);
                        _OnVCAlarmQueueRemove(this, vCAlarmQueueRemoveEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueRemoveByType routes to _OnVCAlarmQueueRemoveByType.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueRemoveByType:
                    if (_OnVCAlarmQueueRemoveByType != null)
                    {
                        var vCAlarmQueueRemoveByTypeEventArgs = new SelroLix_Action_VCAlarmQueueRemoveByTypeEventArgs(gngAction as SelroLix_Action_VCAlarmQueueRemoveByType);
                        _OnVCAlarmQueueRemoveByType(this, vCAlarmQueueRemoveByTypeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueSelectByInstance is placed after the ByType codes but is still a
                // separate code with its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueSelectByInstance:
                    if (_OnVCAlarmQueueSelectByInstance != null)
                    {
                        var vCAlarmQueueSelectByInstanceEventArgs = new SelroLix_Action_VCAlarmQueueSelectByInstanceEventArgs(gngAction as SelroLix_Action_VCAlarmQueueSelectByInstance);
                        _OnVCAlarmQueueSelectByInstance(this, vCAlarmQueueSelectByInstanceEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueConfirmByInstance routes to _OnVCAlarmQueueConfirmByInstance.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueConfirmByInstance:
                    if (_OnVCAlarmQueueConfirmByInstance != null)
                    {
                        var vCAlarmQueueConfirmByInstanceEventArgs = new SelroLix_Action_VCAlarmQueueConfirmByInstanceEventArgs(gngAction as SelroLix_Action_VCAlarmQueueConfirmByInstance);
                        _OnVCAlarmQueueConfirmByInstance(this, vCAlarmQueueConfirmByInstanceEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueRemoveByInstance routes to _OnVCAlarmQueueRemoveByInstance.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueRemoveByInstance:
                    if (_OnVCAlarmQueueRemoveByInstance != null)
                    {
                        var vCAlarmQueueRemoveByInstanceEventArgs = new SelroLix_Action_VCAlarmQueueRemoveByInstanceEventArgs(gngAction as SelroLix_Action_VCAlarmQueueRemoveByInstance);
                        _OnVCAlarmQueueRemoveByInstance(this, vCAlarmQueueRemoveByInstanceEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAlarmQueueNotification routes to _OnVCAlarmQueueNotification, separate from
                // all the select, confirm and remove request branches above.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAlarmQueueNotification:
                    if (_OnVCAlarmQueueNotification != null)
                    {
                        var vCAlarmQueueNotificationEventArgs = new SelroLix_Action_VCAlarmQueueNotificationEventArgs(gngAction as SelroLix_Action_VCAlarmQueueNotification);
                        _OnVCAlarmQueueNotification(this, vCAlarmQueueNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DatabaseRecordingInfoTotal, Channel and Ring are three separate codes; a
                // subscriber to the total does not receive per-channel or per-ring actions.
                case SelroLix_ActionCode.SelroLix_Actioncode_DatabaseRecordingInfoTotal:
                    if (_OnDatabaseRecordingInfoTotal != null)
                    {
                        var databaseRecordingInfoTotalEventArgs = new SelroLix_Action_DatabaseRecordingInfoTotalEventArgs(gngAction as SelroLix_Action_DatabaseRecordingInfoTotal);
                        _OnDatabaseRecordingInfoTotal(this, databaseRecordingInfoTotalEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DatabaseRecordingInfoChannel routes to _OnDatabaseRecordingInfoChannel.
                case SelroLix_ActionCode.SelroLix_Actioncode_DatabaseRecordingInfoChannel:
                    if (_OnDatabaseRecordingInfoChannel != null)
                    {
                        var databaseRecordingInfoChannelEventArgs = new SelroLix_Action_DatabaseRecordingInfoChannelEventArgs(gngAction as SelroLix_Action_DatabaseRecordingInfoChannel);
                        _OnDatabaseRecordingInfoChannel(this, databaseRecordingInfoChannelEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DatabaseRecordingInfoRing routes to _OnDatabaseRecordingInfoRing; false when
                // unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_DatabaseRecordingInfoRing:
                    if (_OnDatabaseRecordingInfoRing != null)
                    {
                        var databaseRecordingInfoRingEventArgs = new SelroLix_Action_DatabaseRecordingInfoRingEventArgs(gngAction as SelroLix_Action_DatabaseRecordingInfoRing);
                        _OnDatabaseRecordingInfoRing(this, databaseRecordingInfoRingEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The three AutoBackupCapacityMonitoring codes (out of disk space, capacity
                // warning, file auto-deleted) each have their own field; the Imex capacity codes
                // further down are separate again.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupCapacityMonitoringOutOfDiskSpace:
                    if (_OnAutoBackupCapacityMonitoringOutOfDiskSpace != null)
                    {
                        var autoBackupCapacityMonitoringOutOfDiskSpaceEventArgs = new SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs(gngAction as SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpace);
                        _OnAutoBackupCapacityMonitoringOutOfDiskSpace(this, autoBackupCapacityMonitoringOutOfDiskSpaceEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupCapacityMonitoringCapacityWarning routes to its own field, separate
                // from the out-of-space branch above.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupCapacityMonitoringCapacityWarning:
                    if (_OnAutoBackupCapacityMonitoringCapacityWarning != null)
                    {
                        var autoBackupCapacityMonitoringCapacityWarningEventArgs = new SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs(gngAction as SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarning);
                        _OnAutoBackupCapacityMonitoringCapacityWarning(this, autoBackupCapacityMonitoringCapacityWarningEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupCapacityMonitoringFileAutoDeleted routes to
                // _OnAutoBackupCapacityMonitoringFileAutoDeleted.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupCapacityMonitoringFileAutoDeleted:
                    if (_OnAutoBackupCapacityMonitoringFileAutoDeleted != null)
                    {
                        var autoBackupCapacityMonitoringFileAutoDeletedEventArgs = new SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs(gngAction as SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeleted);
                        _OnAutoBackupCapacityMonitoringFileAutoDeleted(this, autoBackupCapacityMonitoringFileAutoDeletedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // StartAutoBackup routes to _OnStartAutoBackup; the progress notifications that
                // follow are separate codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_StartAutoBackup:
                    if (_OnStartAutoBackup != null)
                    {
                        var startAutoBackupEventArgs = new SelroLix_Action_StartAutoBackupEventArgs(gngAction as SelroLix_Action_StartAutoBackup);
                        _OnStartAutoBackup(this, startAutoBackupEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // BackupEvent routes to _OnBackupEvent; its local is named backupEventEventArgs
                // because the action name already ends in Event.
                case SelroLix_ActionCode.SelroLix_Actioncode_BackupEvent:
                    if (_OnBackupEvent != null)
                    {
                        var backupEventEventArgs = new SelroLix_Action_BackupEventEventArgs(gngAction as SelroLix_Action_BackupEvent);
                        _OnBackupEvent(this, backupEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupScheduleStarted and AutoBackupScheduleDone below form a start/done
                // pair with separate handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupScheduleStarted:
                    if (_OnAutoBackupScheduleStarted != null)
                    {
                        var autoBackupScheduleStartedEventArgs = new SelroLix_Action_AutoBackupScheduleStartedEventArgs(gngAction as SelroLix_Action_AutoBackupScheduleStarted);
                        _OnAutoBackupScheduleStarted(this, autoBackupScheduleStartedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupScheduleDone routes to _OnAutoBackupScheduleDone.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupScheduleDone:
                    if (_OnAutoBackupScheduleDone != null)
                    {
                        var autoBackupScheduleDoneEventArgs = new SelroLix_Action_AutoBackupScheduleDoneEventArgs(gngAction as SelroLix_Action_AutoBackupScheduleDone);
                        _OnAutoBackupScheduleDone(this, autoBackupScheduleDoneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupOperationStarted and AutoBackupOperationDone below form another
                // start/done pair.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupOperationStarted:
                    if (_OnAutoBackupOperationStarted != null)
                    {
                        var autoBackupOperationStartedEventArgs = new SelroLix_Action_AutoBackupOperationStartedEventArgs(gngAction as SelroLix_Action_AutoBackupOperationStarted);
                        _OnAutoBackupOperationStarted(this, autoBackupOperationStartedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupOperationDone routes to _OnAutoBackupOperationDone.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupOperationDone:
                    if (_OnAutoBackupOperationDone != null)
                    {
                        var autoBackupOperationDoneEventArgs = new SelroLix_Action_AutoBackupOperationDoneEventArgs(gngAction as SelroLix_Action_AutoBackupOperationDone);
                        _OnAutoBackupOperationDone(this, autoBackupOperationDoneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupFileStarted, AutoBackupFileProgress and AutoBackupFileDone are three
                // separate per-file codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupFileStarted:
                    if (_OnAutoBackupFileStarted != null)
                    {
                        var autoBackupFileStartedEventArgs = new SelroLix_Action_AutoBackupFileStartedEventArgs(gngAction as SelroLix_Action_AutoBackupFileStarted);
                        _OnAutoBackupFileStarted(this, autoBackupFileStartedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupFileProgress routes to _OnAutoBackupFileProgress; each progress action
                // gets a freshly built args object.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupFileProgress:
                    if (_OnAutoBackupFileProgress != null)
                    {
                        var autoBackupFileProgressEventArgs = new SelroLix_Action_AutoBackupFileProgressEventArgs(gngAction as SelroLix_Action_AutoBackupFileProgress);
                        _OnAutoBackupFileProgress(this, autoBackupFileProgressEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AutoBackupFileDone routes to _OnAutoBackupFileDone.
                case SelroLix_ActionCode.SelroLix_Actioncode_AutoBackupFileDone:
                    if (_OnAutoBackupFileDone != null)
                    {
                        var autoBackupFileDoneEventArgs = new SelroLix_Action_AutoBackupFileDoneEventArgs(gngAction as SelroLix_Action_AutoBackupFileDone);
                        _OnAutoBackupFileDone(this, autoBackupFileDoneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AbortAutoBackup and AbortAllAutoBackups below are separate codes; the abort-all
                // branch does not call this handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_AbortAutoBackup:
                    if (_OnAbortAutoBackup != null)
                    {
                        var abortAutoBackupEventArgs = new SelroLix_Action_AbortAutoBackupEventArgs(gngAction as SelroLix_Action_AbortAutoBackup);
                        _OnAbortAutoBackup(this, abortAutoBackupEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AbortAllAutoBackups routes to _OnAbortAllAutoBackups; false when nothing is
                // attached.
                case SelroLix_ActionCode.SelroLix_Actioncode_AbortAllAutoBackups:
                    if (_OnAbortAllAutoBackups != null)
                    {
                        var abortAllAutoBackupsEventArgs = new SelroLix_Action_AbortAllAutoBackupsEventArgs(gngAction as SelroLix_Action_AbortAllAutoBackups);
                        _OnAbortAllAutoBackups(this, abortAllAutoBackupsEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GEMOSalarm routes to _OnGEMOSalarm; the local gEMOSalarmEventArgs follows the
                // first-letter rule.
                case SelroLix_ActionCode.SelroLix_Actioncode_GEMOSalarm:
                    if (_OnGEMOSalarm != null)
                    {
                        var gEMOSalarmEventArgs = new SelroLix_Action_GEMOSalarmEventArgs(gngAction as SelroLix_Action_GEMOSalarm);
                        _OnGEMOSalarm(this, gEMOSalarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GHealthAlarm routes to _OnGHealthAlarm with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_GHealthAlarm:
                    if (_OnGHealthAlarm != null)
                    {
                        var gHealthAlarmEventArgs = new SelroLix_Action_GHealthAlarmEventArgs(gngAction as SelroLix_Action_GHealthAlarm);
                        _OnGHealthAlarm(this, gHealthAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMTPMailSend routes to _OnSMTPMailSend; Dispatch itself sends nothing, it only
                // raises the event.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMTPMailSend:
                    if (_OnSMTPMailSend != null)
                    {
                        var sMTPMailSendEventArgs = new SelroLix_Action_SMTPMailSendEventArgs(gngAction as SelroLix_Action_SMTPMailSend);
                        _OnSMTPMailSend(this, sMTPMailSendEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventBackupStarted and EventBackupDone below, then three per-file codes, form
                // the event backup group, separate from the AutoBackup codes above.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventBackupStarted:
                    if (_OnEventBackupStarted != null)
                    {
                        var eventBackupStartedEventArgs = new SelroLix_Action_EventBackupStartedEventArgs(gngAction as SelroLix_Action_EventBackupStarted);
                        _OnEventBackupStarted(this, eventBackupStartedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventBackupDone routes to _OnEventBackupDone.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventBackupDone:
                    if (_OnEventBackupDone != null)
                    {
                        var eventBackupDoneEventArgs = new SelroLix_Action_EventBackupDoneEventArgs(gngAction as SelroLix_Action_EventBackupDone);
                        _OnEventBackupDone(this, eventBackupDoneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventBackupFileStarted routes to _OnEventBackupFileStarted.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventBackupFileStarted:
                    if (_OnEventBackupFileStarted != null)
                    {
                        var eventBackupFileStartedEventArgs = new SelroLix_Action_EventBackupFileStartedEventArgs(gngAction as SelroLix_Action_EventBackupFileStarted);
                        _OnEventBackupFileStarted(this, eventBackupFileStartedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventBackupFileProgress routes to _OnEventBackupFileProgress, separate from
                // AutoBackupFileProgress.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventBackupFileProgress:
                    if (_OnEventBackupFileProgress != null)
                    {
                        var eventBackupFileProgressEventArgs = new SelroLix_Action_EventBackupFileProgressEventArgs(gngAction as SelroLix_Action_EventBackupFileProgress);
                        _OnEventBackupFileProgress(this, eventBackupFileProgressEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EventBackupFileDone routes to _OnEventBackupFileDone; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_EventBackupFileDone:
                    if (_OnEventBackupFileDone != null)
                    {
                        var eventBackupFileDoneEventArgs = new SelroLix_Action_EventBackupFileDoneEventArgs(gngAction as SelroLix_Action_EventBackupFileDone);
                        _OnEventBackupFileDone(this, eventBackupFileDoneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChangeCameraProfile routes to _OnChangeCameraProfile, distinct from
                // CameraApplyProfile above.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChangeCameraProfile:
                    if (_OnChangeCameraProfile != null)
                    {
                        var changeCameraProfileEventArgs = new SelroLix_Action_ChangeCameraProfileEventArgs(gngAction as SelroLix_Action_ChangeCameraProfile);
                        _OnChangeCameraProfile(this, changeCameraProfileEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMRPViewerConnected and SMRPViewerCleared below are separate from the plain
                // ViewerConnected and ViewerCleared codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMRPViewerConnected:
                    if (_OnSMRPViewerConnected != null)
                    {
                        var sMRPViewerConnectedEventArgs = new SelroLix_Action_SMRPViewerConnectedEventArgs(gngAction as SelroLix_Action_SMRPViewerConnected);
                        _OnSMRPViewerConnected(this, sMRPViewerConnectedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMRPViewerCleared routes to _OnSMRPViewerCleared.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMRPViewerCleared:
                    if (_OnSMRPViewerCleared != null)
                    {
                        var sMRPViewerClearedEventArgs = new SelroLix_Action_SMRPViewerClearedEventArgs(gngAction as SelroLix_Action_SMRPViewerCleared);
                        _OnSMRPViewerCleared(this, sMRPViewerClearedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ATMRawData, ATMRawAnswer and ATMTransaction are three separate codes;
                // ATMTransactionEx further down is a fourth.
                case SelroLix_ActionCode.SelroLix_Actioncode_ATMRawData:
                    if (_OnATMRawData != null)
                    {
                        var aTMRawDataEventArgs = new SelroLix_Action_ATMRawDataEventArgs(gngAction as SelroLix_Action_ATMRawData);
                        _OnATMRawData(this, aTMRawDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ATMRawAnswer routes to _OnATMRawAnswer.
                case SelroLix_ActionCode.SelroLix_Actioncode_ATMRawAnswer:
                    if (_OnATMRawAnswer != null)
                    {
                        var aTMRawAnswerEventArgs = new SelroLix_Action_ATMRawAnswerEventArgs(gngAction as SelroLix_Action_ATMRawAnswer);
                        _OnATMRawAnswer(this, aTMRawAnswerEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ATMTransaction routes to _OnATMTransaction; the Ex variant does not reach this
                // handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_ATMTransaction:
                    if (_OnATMTransaction != null)
                    {
                        var aTMTransactionEventArgs = new SelroLix_Action_ATMTransactionEventArgs(gngAction as SelroLix_Action_ATMTransaction);
                        _OnATMTransaction(this, aTMTransactionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ACSRawData, ACSRawAnswer, ACSAccessGranted and ACSAccessDenied are four separate
                // branches.
                case SelroLix_ActionCode.SelroLix_Actioncode_ACSRawData:
                    if (_OnACSRawData != null)
                    {
                        var aCSRawDataEventArgs = new SelroLix_Action_ACSRawDataEventArgs(gngAction as SelroLix_Action_ACSRawData);
                        _OnACSRawData(this, aCSRawDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ACSRawAnswer routes to _OnACSRawAnswer.
                case SelroLix_ActionCode.SelroLix_Actioncode_ACSRawAnswer:
                    if (_OnACSRawAnswer != null)
                    {
                        var aCSRawAnswerEventArgs = new SelroLix_Action_ACSRawAnswerEventArgs(gngAction as SelroLix_Action_ACSRawAnswer);
                        _OnACSRawAnswer(this, aCSRawAnswerEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ACSAccessGranted and ACSAccessDenied below reach different fields; a handler on
                // one sees nothing of the other outcome.
                case SelroLix_ActionCode.SelroLix_Actioncode_ACSAccessGranted:
                    if (_OnACSAccessGranted != null)
                    {
                        var aCSAccessGrantedEventArgs = new SelroLix_Action_ACSAccessGrantedEventArgs(gngAction as SelroLix_Action_ACSAccessGranted);
                        _OnACSAccessGranted(this, aCSAccessGrantedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ACSAccessDenied routes to _OnACSAccessDenied; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_ACSAccessDenied:
                    if (_OnACSAccessDenied != null)
                    {
                        var aCSAccessDeniedEventArgs = new SelroLix_Action_ACSAccessDeniedEventArgs(gngAction as SelroLix_Action_ACSAccessDenied);
                        _OnACSAccessDenied(this, aCSAccessDeniedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // InterfaceRawData and InterfaceRawAnswer below are a pair of separate codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_InterfaceRawData:
                    if (_OnInterfaceRawData != null)
                    {
                        var interfaceRawDataEventArgs = new SelroLix_Action_InterfaceRawDataEventArgs(gngAction as SelroLix_Action_InterfaceRawData);
                        _OnInterfaceRawData(this, interfaceRawDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // InterfaceRawAnswer routes to _OnInterfaceRawAnswer.
                case SelroLix_ActionCode.SelroLix_Actioncode_InterfaceRawAnswer:
                    if (_OnInterfaceRawAnswer != null)
                    {
                        var interfaceRawAnswerEventArgs = new SelroLix_Action_InterfaceRawAnswerEventArgs(gngAction as SelroLix_Action_InterfaceRawAnswer);
                        _OnInterfaceRawAnswer(this, interfaceRawAnswerEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // POSStatus and POSData below are separate; POSDataEx near the end is another
                // distinct code.
                case SelroLix_ActionCode.SelroLix_Actioncode_POSStatus:
                    if (_OnPOSStatus != null)
                    {
                        var pOSStatusEventArgs = new SelroLix_Action_POSStatusEventArgs(gngAction as SelroLix_Action_POSStatus);
                        _OnPOSStatus(this, pOSStatusEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // POSData routes to _OnPOSData; the Ex variant does not reach this field.
                case SelroLix_ActionCode.SelroLix_Actioncode_POSData:
                    if (_OnPOSData != null)
                    {
                        var pOSDataEventArgs = new SelroLix_Action_POSDataEventArgs(gngAction as SelroLix_Action_POSData);
                        _OnPOSData(this, pOSDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TerminalArticleData and TerminalPaymentData below are separate codes with
                // separate handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_TerminalArticleData:
                    if (_OnTerminalArticleData != null)
                    {
                        var terminalArticleDataEventArgs = new SelroLix_Action_TerminalArticleDataEventArgs(gngAction as SelroLix_Action_TerminalArticleData);
                        _OnTerminalArticleData(this, terminalArticleDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TerminalPaymentData routes to _OnTerminalPaymentData.
                case SelroLix_ActionCode.SelroLix_Actioncode_TerminalPaymentData:
                    if (_OnTerminalPaymentData != null)
                    {
                        var terminalPaymentDataEventArgs = new SelroLix_Action_TerminalPaymentDataEventArgs(gngAction as SelroLix_Action_TerminalPaymentData);
                        _OnTerminalPaymentData(this, terminalPaymentDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // BarcodeData routes to _OnBarcodeData, separate from the LogBarcode codes further
                // down.
                case SelroLix_ActionCode.SelroLix_Actioncode_BarcodeData:
                    if (_OnBarcodeData != null)
                    {
                        var barcodeDataEventArgs = new SelroLix_Action_BarcodeDataEventArgs(gngAction as SelroLix_Action_BarcodeData);
                        _OnBarcodeData(this, barcodeDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FillingPumpStatus routes to _OnFillingPumpStatus with args from the matching
                // cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_FillingPumpStatus:
                    if (_OnFillingPumpStatus != null)
                    {
                        var fillingPumpStatusEventArgs = new SelroLix_Action_FillingPumpStatusEventArgs(gngAction as SelroLix_Action_FillingPumpStatus);
                        _OnFillingPumpStatus(this, fillingPumpStatusEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ActivateExternalProcess routes to _OnActivateExternalProcess; Dispatch starts
                // nothing itself, it only raises the event.
                case SelroLix_ActionCode.SelroLix_Actioncode_ActivateExternalProcess:
                    if (_OnActivateExternalProcess != null)
                    {
                        var activateExternalProcessEventArgs = new SelroLix_Action_ActivateExternalProcessEventArgs(gngAction as SelroLix_Action_ActivateExternalProcess);
                        _OnActivateExternalProcess(this, activateExternalProcessEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // NPRRawData and NPRRecognition below are separate; LogNPRRecognition further down
                // is a third code.
                case SelroLix_ActionCode.SelroLix_Actioncode_NPRRawData:
                    if (_OnNPRRawData != null)
                    {
                        var nPRRawDataEventArgs = new SelroLix_Action_NPRRawDataEventArgs(gngAction as SelroLix_Action_NPRRawData);
                        _OnNPRRawData(this, nPRRawDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // NPRRecognition routes to _OnNPRRecognition.
                case SelroLix_ActionCode.SelroLix_Actioncode_NPRRecognition:
                    if (_OnNPRRecognition != null)
                    {
                        var nPRRecognitionEventArgs = new SelroLix_Action_NPRRecognitionEventArgs(gngAction as SelroLix_Action_NPRRecognition);
                        _OnNPRRecognition(this, nPRRecognitionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TransferBinaryBuffer and TransferBinaryChannelBuffer below are separate codes
                // with separate args types.
                case SelroLix_ActionCode.SelroLix_Actioncode_TransferBinaryBuffer:
                    if (_OnTransferBinaryBuffer != null)
                    {
                        var transferBinaryBufferEventArgs = new SelroLix_Action_TransferBinaryBufferEventArgs(gngAction as SelroLix_Action_TransferBinaryBuffer);
                        _OnTransferBinaryBuffer(this, transferBinaryBufferEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TransferBinaryChannelBuffer routes to _OnTransferBinaryChannelBuffer.
                case SelroLix_ActionCode.SelroLix_Actioncode_TransferBinaryChannelBuffer:
                    if (_OnTransferBinaryChannelBuffer != null)
                    {
                        var transferBinaryChannelBufferEventArgs = new SelroLix_Action_TransferBinaryChannelBufferEventArgs(gngAction as SelroLix_Action_TransferBinaryChannelBuffer);
                        _OnTransferBinaryChannelBuffer(this, transferBinaryChannelBufferEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetSystemTime routes to _OnSetSystemTime, separate from SetClock above.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetSystemTime:
                    if (_OnSetSystemTime != null)
                    {
                        var setSystemTimeEventArgs = new SelroLix_Action_SetSystemTimeEventArgs(gngAction as SelroLix_Action_SetSystemTime);
                        _OnSetSystemTime(this, setSystemTimeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoSetImageContrast, VideoSetImageBrightness and VideoSetImageSaturation are
                // three separate codes and fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoSetImageContrast:
                    if (_OnVideoSetImageContrast != null)
                    {
                        var videoSetImageContrastEventArgs = new SelroLix_Action_VideoSetImageContrastEventArgs(gngAction as SelroLix_Action_VideoSetImageContrast);
                        _OnVideoSetImageContrast(this, videoSetImageContrastEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoSetImageBrightness routes to _OnVideoSetImageBrightness.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoSetImageBrightness:
                    if (_OnVideoSetImageBrightness != null)
                    {
                        var videoSetImageBrightnessEventArgs = new SelroLix_Action_VideoSetImageBrightnessEventArgs(gngAction as SelroLix_Action_VideoSetImageBrightness);
                        _OnVideoSetImageBrightness(this, videoSetImageBrightnessEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoSetImageSaturation routes to _OnVideoSetImageSaturation; false when
                // unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoSetImageSaturation:
                    if (_OnVideoSetImageSaturation != null)
                    {
                        var videoSetImageSaturationEventArgs = new SelroLix_Action_VideoSetImageSaturationEventArgs(gngAction as SelroLix_Action_VideoSetImageSaturation);
                        _OnVideoSetImageSaturation(this, videoSetImageSaturationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // MediaChannelSetupInfo routes to _OnMediaChannelSetupInfo with args from the
                // matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_MediaChannelSetupInfo:
                    if (_OnMediaChannelSetupInfo != null)
                    {
                        var mediaChannelSetupInfoEventArgs = new SelroLix_Action_MediaChannelSetupInfoEventArgs(gngAction as SelroLix_Action_MediaChannelSetupInfo);
                        _OnMediaChannelSetupInfo(this, mediaChannelSetupInfoEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The Safebag group has Open, Data and Close, then PassingOfRisk Start, Data and
                // Stop: six codes, six fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_SafebagOpen:
                    if (_OnSafebagOpen != null)
                    {
                        var safebagOpenEventArgs = new SelroLix_Action_SafebagOpenEventArgs(gngAction as SelroLix_Action_SafebagOpen);
                        _OnSafebagOpen(this, safebagOpenEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SafebagData routes to _OnSafebagData; Dispatch does not check that a SafebagOpen
                // came first.
                case SelroLix_ActionCode.SelroLix_Actioncode_SafebagData:
                    if (_OnSafebagData != null)
                    {
                        var safebagDataEventArgs = new SelroLix_Action_SafebagDataEventArgs(gngAction as SelroLix_Action_SafebagData);
                        _OnSafebagData(this, safebagDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SafebagClose routes to _OnSafebagClose.
                case SelroLix_ActionCode.SelroLix_Actioncode_SafebagClose:
                    if (_OnSafebagClose != null)
                    {
                        var safebagCloseEventArgs = new SelroLix_Action_SafebagCloseEventArgs(gngAction as SelroLix_Action_SafebagClose);
                        _OnSafebagClose(this, safebagCloseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SafebagPassingOfRiskStart routes to _OnSafebagPassingOfRiskStart.
                case SelroLix_ActionCode.SelroLix_Actioncode_SafebagPassingOfRiskStart:
                    if (_OnSafebagPassingOfRiskStart != null)
                    {
                        var safebagPassingOfRiskStartEventArgs = new SelroLix_Action_SafebagPassingOfRiskStartEventArgs(gngAction as SelroLix_Action_SafebagPassingOfRiskStart);
                        _OnSafebagPassingOfRiskStart(this, safebagPassingOfRiskStartEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SafebagPassingOfRiskData routes to _OnSafebagPassingOfRiskData.
                case SelroLix_ActionCode.SelroLix_Actioncode_SafebagPassingOfRiskData:
                    if (_OnSafebagPassingOfRiskData != null)
                    {
                        var safebagPassingOfRiskDataEventArgs = new SelroLix_Action_SafebagPassingOfRiskDataEventArgs(gngAction as SelroLix_Action_SafebagPassingOfRiskData);
                        _OnSafebagPassingOfRiskData(this, safebagPassingOfRiskDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SafebagPassingOfRiskStop routes to _OnSafebagPassingOfRiskStop; false when
                // unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_SafebagPassingOfRiskStop:
                    if (_OnSafebagPassingOfRiskStop != null)
                    {
                        var safebagPassingOfRiskStopEventArgs = new SelroLix_Action_SafebagPassingOfRiskStopEventArgs(gngAction as SelroLix_Action_SafebagPassingOfRiskStop);
                        _OnSafebagPassingOfRiskStop(this, safebagPassingOfRiskStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The IOI43 group (WDActivate, WDDeactivate, WDTrigger, ResetMainboard,
                // Temperature) is separate from the Watchdog, ResetMainboard and Temperature codes
                // further down.
                case SelroLix_ActionCode.SelroLix_Actioncode_IOI43WDActivate:
                    if (_OnIOI43WDActivate != null)
                    {
                        var iOI43WDActivateEventArgs = new SelroLix_Action_IOI43WDActivateEventArgs(gngAction as SelroLix_Action_IOI43WDActivate);
                        _OnIOI43WDActivate(this, iOI43WDActivateEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IOI43WDDeactivate routes to _OnIOI43WDDeactivate; the local
                // iOI43WDDeactivateEventArgs follows the first-letter rule.
                case SelroLix_ActionCode.SelroLix_Actioncode_IOI43WDDeactivate:
                    if (_OnIOI43WDDeactivate != null)
                    {
                        var iOI43WDDeactivateEventArgs = new SelroLix_Action_IOI43WDDeactivateEventArgs(gngAction as SelroLix_Action_IOI43WDDeactivate);
                        _OnIOI43WDDeactivate(this, iOI43WDDeactivateEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IOI43WDTrigger routes to _OnIOI43WDTrigger.
                case SelroLix_ActionCode.SelroLix_Actioncode_IOI43WDTrigger:
                    if (_OnIOI43WDTrigger != null)
                    {
                        var iOI43WDTriggerEventArgs = new SelroLix_Action_IOI43WDTriggerEventArgs(gngAction as SelroLix_Action_IOI43WDTrigger);
                        _OnIOI43WDTrigger(this, iOI43WDTriggerEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IOI43ResetMainboard routes to _OnIOI43ResetMainboard, not to the plain
                // ResetMainboard handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_IOI43ResetMainboard:
                    if (_OnIOI43ResetMainboard != null)
                    {
                        var iOI43ResetMainboardEventArgs = new SelroLix_Action_IOI43ResetMainboardEventArgs(gngAction as SelroLix_Action_IOI43ResetMainboard);
                        _OnIOI43ResetMainboard(this, iOI43ResetMainboardEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IOI43Temperature routes to _OnIOI43Temperature, not to the plain Temperature
                // handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_IOI43Temperature:
                    if (_OnIOI43Temperature != null)
                    {
                        var iOI43TemperatureEventArgs = new SelroLix_Action_IOI43TemperatureEventArgs(gngAction as SelroLix_Action_IOI43Temperature);
                        _OnIOI43Temperature(this, iOI43TemperatureEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Skidata codes (Control, Entry, Exit, Transaction, DeviceEvent) each reach their
                // own field; note the code names use Skidata while the using directive names
                // SkiDataActions.
                case SelroLix_ActionCode.SelroLix_Actioncode_SkidataControl:
                    if (_OnSkidataControl != null)
                    {
                        var skidataControlEventArgs = new SelroLix_Action_SkidataControlEventArgs(gngAction as SelroLix_Action_SkidataControl);
                        _OnSkidataControl(this, skidataControlEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SkidataEntry routes to _OnSkidataEntry.
                case SelroLix_ActionCode.SelroLix_Actioncode_SkidataEntry:
                    if (_OnSkidataEntry != null)
                    {
                        var skidataEntryEventArgs = new SelroLix_Action_SkidataEntryEventArgs(gngAction as SelroLix_Action_SkidataEntry);
                        _OnSkidataEntry(this, skidataEntryEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SkidataExit routes to _OnSkidataExit, independent of the entry handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_SkidataExit:
                    if (_OnSkidataExit != null)
                    {
                        var skidataExitEventArgs = new SelroLix_Action_SkidataExitEventArgs(gngAction as SelroLix_Action_SkidataExit);
                        _OnSkidataExit(this, skidataExitEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SkidataTransaction routes to _OnSkidataTransaction.
                case SelroLix_ActionCode.SelroLix_Actioncode_SkidataTransaction:
                    if (_OnSkidataTransaction != null)
                    {
                        var skidataTransactionEventArgs = new SelroLix_Action_SkidataTransactionEventArgs(gngAction as SelroLix_Action_SkidataTransaction);
                        _OnSkidataTransaction(this, skidataTransactionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SkidataDeviceEvent routes to _OnSkidataDeviceEvent; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_SkidataDeviceEvent:
                    if (_OnSkidataDeviceEvent != null)
                    {
                        var skidataDeviceEventEventArgs = new SelroLix_Action_SkidataDeviceEventEventArgs(gngAction as SelroLix_Action_SkidataDeviceEvent);
                        _OnSkidataDeviceEvent(this, skidataDeviceEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // WatchdogActivate, WatchdogDeactivate and WatchdogTrigger are separate from
                // SetWatchdog and the IOI43WD codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_WatchdogActivate:
                    if (_OnWatchdogActivate != null)
                    {
                        var watchdogActivateEventArgs = new SelroLix_Action_WatchdogActivateEventArgs(gngAction as SelroLix_Action_WatchdogActivate);
                        _OnWatchdogActivate(this, watchdogActivateEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // WatchdogDeactivate routes to _OnWatchdogDeactivate.
                case SelroLix_ActionCode.SelroLix_Actioncode_WatchdogDeactivate:
                    if (_OnWatchdogDeactivate != null)
                    {
                        var watchdogDeactivateEventArgs = new SelroLix_Action_WatchdogDeactivateEventArgs(gngAction as SelroLix_Action_WatchdogDeactivate);
                        _OnWatchdogDeactivate(this, watchdogDeactivateEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // WatchdogTrigger routes to _OnWatchdogTrigger.
                case SelroLix_ActionCode.SelroLix_Actioncode_WatchdogTrigger:
                    if (_OnWatchdogTrigger != null)
                    {
                        var watchdogTriggerEventArgs = new SelroLix_Action_WatchdogTriggerEventArgs(gngAction as SelroLix_Action_WatchdogTrigger);
                        _OnWatchdogTrigger(this, watchdogTriggerEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Temperature routes to _OnTemperature; TemperatureDetection further down is a
                // different code.
                case SelroLix_ActionCode.SelroLix_Actioncode_Temperature:
                    if (_OnTemperature != null)
                    {
                        var temperatureEventArgs = new SelroLix_Action_TemperatureEventArgs(gngAction as SelroLix_Action_Temperature);
                        _OnTemperature(this, temperatureEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ResetMainboard routes to _OnResetMainboard, separate from IOI43ResetMainboard.
                case SelroLix_ActionCode.SelroLix_Actioncode_ResetMainboard:
                    if (_OnResetMainboard != null)
                    {
                        var resetMainboardEventArgs = new SelroLix_Action_ResetMainboardEventArgs(gngAction as SelroLix_Action_ResetMainboard);
                        _OnResetMainboard(this, resetMainboardEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CaseOpened and CaseClosed below are separate codes; Dispatch keeps no
                // open/closed state.
                case SelroLix_ActionCode.SelroLix_Actioncode_CaseOpened:
                    if (_OnCaseOpened != null)
                    {
                        var caseOpenedEventArgs = new SelroLix_Action_CaseOpenedEventArgs(gngAction as SelroLix_Action_CaseOpened);
                        _OnCaseOpened(this, caseOpenedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CaseClosed routes to _OnCaseClosed.
                case SelroLix_ActionCode.SelroLix_Actioncode_CaseClosed:
                    if (_OnCaseClosed != null)
                    {
                        var caseClosedEventArgs = new SelroLix_Action_CaseClosedEventArgs(gngAction as SelroLix_Action_CaseClosed);
                        _OnCaseClosed(this, caseClosedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetExportMarker routes to _OnSetExportMarker with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetExportMarker:
                    if (_OnSetExportMarker != null)
                    {
                        var setExportMarkerEventArgs = new SelroLix_Action_SetExportMarkerEventArgs(gngAction as SelroLix_Action_SetExportMarker);
                        _OnSetExportMarker(this, setExportMarkerEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // InitializeRemoteExport and StartRemoteExport below are separate steps with
                // separate handlers; Dispatch does not enforce their order.
                case SelroLix_ActionCode.SelroLix_Actioncode_InitializeRemoteExport:
                    if (_OnInitializeRemoteExport != null)
                    {
                        var initializeRemoteExportEventArgs = new SelroLix_Action_InitializeRemoteExportEventArgs(gngAction as SelroLix_Action_InitializeRemoteExport);
                        _OnInitializeRemoteExport(this, initializeRemoteExportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // StartRemoteExport routes to _OnStartRemoteExport.
                case SelroLix_ActionCode.SelroLix_Actioncode_StartRemoteExport:
                    if (_OnStartRemoteExport != null)
                    {
                        var startRemoteExportEventArgs = new SelroLix_Action_StartRemoteExportEventArgs(gngAction as SelroLix_Action_StartRemoteExport);
                        _OnStartRemoteExport(this, startRemoteExportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ExportProgress routes to _OnExportProgress; each action builds its own args
                // object.
                case SelroLix_ActionCode.SelroLix_Actioncode_ExportProgress:
                    if (_OnExportProgress != null)
                    {
                        var exportProgressEventArgs = new SelroLix_Action_ExportProgressEventArgs(gngAction as SelroLix_Action_ExportProgress);
                        _OnExportProgress(this, exportProgressEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ExportFinished routes to _OnExportFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_ExportFinished:
                    if (_OnExportFinished != null)
                    {
                        var exportFinishedEventArgs = new SelroLix_Action_ExportFinishedEventArgs(gngAction as SelroLix_Action_ExportFinished);
                        _OnExportFinished(this, exportFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CancelExport routes to _OnCancelExport; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_CancelExport:
                    if (_OnCancelExport != null)
                    {
                        var cancelExportEventArgs = new SelroLix_Action_CancelExportEventArgs(gngAction as SelroLix_Action_CancelExport);
                        _OnCancelExport(this, cancelExportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // StartSceneStore routes to _OnStartSceneStore, separate from
                // SceneStoreModification above.
                case SelroLix_ActionCode.SelroLix_Actioncode_StartSceneStore:
                    if (_OnStartSceneStore != null)
                    {
                        var startSceneStoreEventArgs = new SelroLix_Action_StartSceneStoreEventArgs(gngAction as SelroLix_Action_StartSceneStore);
                        _OnStartSceneStore(this, startSceneStoreEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LPSPositionData and LPSQueryPosition below are separate codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_LPSPositionData:
                    if (_OnLPSPositionData != null)
                    {
                        var lPSPositionDataEventArgs = new SelroLix_Action_LPSPositionDataEventArgs(gngAction as SelroLix_Action_LPSPositionData);
                        _OnLPSPositionData(this, lPSPositionDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LPSQueryPosition routes to _OnLPSQueryPosition.
                case SelroLix_ActionCode.SelroLix_Actioncode_LPSQueryPosition:
                    if (_OnLPSQueryPosition != null)
                    {
                        var lPSQueryPositionEventArgs = new SelroLix_Action_LPSQueryPositionEventArgs(gngAction as SelroLix_Action_LPSQueryPosition);
                        _OnLPSQueryPosition(this, lPSQueryPositionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LogBarcodeData and LogBarcodeDataLPS below are separate, and both differ from
                // the plain BarcodeData code.
                case SelroLix_ActionCode.SelroLix_Actioncode_LogBarcodeData:
                    if (_OnLogBarcodeData != null)
                    {
                        var logBarcodeDataEventArgs = new SelroLix_Action_LogBarcodeDataEventArgs(gngAction as SelroLix_Action_LogBarcodeData);
                        _OnLogBarcodeData(this, logBarcodeDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LogBarcodeDataLPS routes to _OnLogBarcodeDataLPS.
                case SelroLix_ActionCode.SelroLix_Actioncode_LogBarcodeDataLPS:
                    if (_OnLogBarcodeDataLPS != null)
                    {
                        var logBarcodeDataLPSEventArgs = new SelroLix_Action_LogBarcodeDataLPSEventArgs(gngAction as SelroLix_Action_LogBarcodeDataLPS);
                        _OnLogBarcodeDataLPS(this, logBarcodeDataLPSEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LogNPRRecognition routes to _OnLogNPRRecognition, not to the NPRRecognition
                // handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_LogNPRRecognition:
                    if (_OnLogNPRRecognition != null)
                    {
                        var logNPRRecognitionEventArgs = new SelroLix_Action_LogNPRRecognitionEventArgs(gngAction as SelroLix_Action_LogNPRRecognition);
                        _OnLogNPRRecognition(this, logNPRRecognitionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LogBarcodeID routes to _OnLogBarcodeID; LogBarcodeOrderID a few cases below is
                // separate.
                case SelroLix_ActionCode.SelroLix_Actioncode_LogBarcodeID:
                    if (_OnLogBarcodeID != null)
                    {
                        var logBarcodeIDEventArgs = new SelroLix_Action_LogBarcodeIDEventArgs(gngAction as SelroLix_Action_LogBarcodeID);
                        _OnLogBarcodeID(this, logBarcodeIDEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The GSCSVehicleAccess codes (Denied, Granted, Expired, Pending) each reach their
                // own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_GSCSVehicleAccessDenied:
                    if (_OnGSCSVehicleAccessDenied != null)
                    {
                        var gSCSVehicleAccessDeniedEventArgs = new SelroLix_Action_GSCSVehicleAccessDeniedEventArgs(gngAction as SelroLix_Action_GSCSVehicleAccessDenied);
                        _OnGSCSVehicleAccessDenied(this, gSCSVehicleAccessDeniedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GSCSVehicleAccessGranted routes to _OnGSCSVehicleAccessGranted.
                case SelroLix_ActionCode.SelroLix_Actioncode_GSCSVehicleAccessGranted:
                    if (_OnGSCSVehicleAccessGranted != null)
                    {
                        var gSCSVehicleAccessGrantedEventArgs = new SelroLix_Action_GSCSVehicleAccessGrantedEventArgs(gngAction as SelroLix_Action_GSCSVehicleAccessGranted);
                        _OnGSCSVehicleAccessGranted(this, gSCSVehicleAccessGrantedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GSCSVehicleAccessExpired routes to _OnGSCSVehicleAccessExpired.
                case SelroLix_ActionCode.SelroLix_Actioncode_GSCSVehicleAccessExpired:
                    if (_OnGSCSVehicleAccessExpired != null)
                    {
                        var gSCSVehicleAccessExpiredEventArgs = new SelroLix_Action_GSCSVehicleAccessExpiredEventArgs(gngAction as SelroLix_Action_GSCSVehicleAccessExpired);
                        _OnGSCSVehicleAccessExpired(this, gSCSVehicleAccessExpiredEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GSCSVehicleAccessPending routes to _OnGSCSVehicleAccessPending; false when
                // unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_GSCSVehicleAccessPending:
                    if (_OnGSCSVehicleAccessPending != null)
                    {
                        var gSCSVehicleAccessPendingEventArgs = new SelroLix_Action_GSCSVehicleAccessPendingEventArgs(gngAction as SelroLix_Action_GSCSVehicleAccessPending);
                        _OnGSCSVehicleAccessPending(this, gSCSVehicleAccessPendingEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LogBarcodeOrderID routes to _OnLogBarcodeOrderID with args from the matching
                // cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_LogBarcodeOrderID:
                    if (_OnLogBarcodeOrderID != null)
                    {
                        var logBarcodeOrderIDEventArgs = new SelroLix_Action_LogBarcodeOrderIDEventArgs(gngAction as SelroLix_Action_LogBarcodeOrderID);
                        _OnLogBarcodeOrderID(this, logBarcodeOrderIDEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // From here the action codes spell LENEL in capitals while the handler fields,
                // args classes and cast targets use Lenel; when adding a case, keep this pairing
                // rather than matching spellings.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELRefreshNames:
                    if (_OnLenelRefreshNames != null)
                    {
                        var lenelRefreshNamesEventArgs = new SelroLix_Action_LenelRefreshNamesEventArgs(gngAction as SelroLix_Action_LenelRefreshNames);
                        _OnLenelRefreshNames(this, lenelRefreshNamesEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELRawData routes to _OnLenelRawData.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELRawData:
                    if (_OnLenelRawData != null)
                    {
                        var lenelRawDataEventArgs = new SelroLix_Action_LenelRawDataEventArgs(gngAction as SelroLix_Action_LenelRawData);
                        _OnLenelRawData(this, lenelRawDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELFireEvent routes to _OnLenelFireEvent; its local is lenelFireEventEventArgs
                // because the name already ends in Event.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELFireEvent:
                    if (_OnLenelFireEvent != null)
                    {
                        var lenelFireEventEventArgs = new SelroLix_Action_LenelFireEventEventArgs(gngAction as SelroLix_Action_LenelFireEvent);
                        _OnLenelFireEvent(this, lenelFireEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELVideoEvent routes to _OnLenelVideoEvent.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELVideoEvent:
                    if (_OnLenelVideoEvent != null)
                    {
                        var lenelVideoEventEventArgs = new SelroLix_Action_LenelVideoEventEventArgs(gngAction as SelroLix_Action_LenelVideoEvent);
                        _OnLenelVideoEvent(this, lenelVideoEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntercomEvent routes to _OnLenelIntercomEvent.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntercomEvent:
                    if (_OnLenelIntercomEvent != null)
                    {
                        var lenelIntercomEventEventArgs = new SelroLix_Action_LenelIntercomEventEventArgs(gngAction as SelroLix_Action_LenelIntercomEvent);
                        _OnLenelIntercomEvent(this, lenelIntercomEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELAccessEvent routes to _OnLenelAccessEvent, separate from the ACS access
                // codes above.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELAccessEvent:
                    if (_OnLenelAccessEvent != null)
                    {
                        var lenelAccessEventEventArgs = new SelroLix_Action_LenelAccessEventEventArgs(gngAction as SelroLix_Action_LenelAccessEvent);
                        _OnLenelAccessEvent(this, lenelAccessEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELSecurityEvent routes to _OnLenelSecurityEvent; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELSecurityEvent:
                    if (_OnLenelSecurityEvent != null)
                    {
                        var lenelSecurityEventEventArgs = new SelroLix_Action_LenelSecurityEventEventArgs(gngAction as SelroLix_Action_LenelSecurityEvent);
                        _OnLenelSecurityEvent(this, lenelSecurityEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAnalyticsLiveCheck routes to _OnGTectAnalyticsLiveCheck, separate from
                // LiveCheck and ChannelLiveCheck.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAnalyticsLiveCheck:
                    if (_OnGTectAnalyticsLiveCheck != null)
                    {
                        var gTectAnalyticsLiveCheckEventArgs = new SelroLix_Action_GTectAnalyticsLiveCheckEventArgs(gngAction as SelroLix_Action_GTectAnalyticsLiveCheck);
                        _OnGTectAnalyticsLiveCheck(this, gTectAnalyticsLiveCheckEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ChangeGTectParameterSet routes to _OnChangeGTectParameterSet, separate from the
                // AD, VMD and SV parameter-set codes above.
                case SelroLix_ActionCode.SelroLix_Actioncode_ChangeGTectParameterSet:
                    if (_OnChangeGTectParameterSet != null)
                    {
                        var changeGTectParameterSetEventArgs = new SelroLix_Action_ChangeGTectParameterSetEventArgs(gngAction as SelroLix_Action_ChangeGTectParameterSet);
                        _OnChangeGTectParameterSet(this, changeGTectParameterSetEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SetClientVCA routes to _OnSetClientVCA with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_SetClientVCA:
                    if (_OnSetClientVCA != null)
                    {
                        var setClientVCAEventArgs = new SelroLix_Action_SetClientVCAEventArgs(gngAction as SelroLix_Action_SetClientVCA);
                        _OnSetClientVCA(this, setClientVCAEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCASetArmed routes to _OnVCASetArmed; Dispatch does not record the armed state.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCASetArmed:
                    if (_OnVCASetArmed != null)
                    {
                        var vCASetArmedEventArgs = new SelroLix_Action_VCASetArmedEventArgs(gngAction as SelroLix_Action_VCASetArmed);
                        _OnVCASetArmed(this, vCASetArmedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAStatusRequest and VCAStatusAnswer below are separate codes; Dispatch does not
                // pair an answer with its request.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAStatusRequest:
                    if (_OnVCAStatusRequest != null)
                    {
                        var vCAStatusRequestEventArgs = new SelroLix_Action_VCAStatusRequestEventArgs(gngAction as SelroLix_Action_VCAStatusRequest);
                        _OnVCAStatusRequest(this, vCAStatusRequestEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAStatusAnswer routes to _OnVCAStatusAnswer.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAStatusAnswer:
                    if (_OnVCAStatusAnswer != null)
                    {
                        var vCAStatusAnswerEventArgs = new SelroLix_Action_VCAStatusAnswerEventArgs(gngAction as SelroLix_Action_VCAStatusAnswer);
                        _OnVCAStatusAnswer(this, vCAStatusAnswerEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IPCamFailoverNotification and IPCamFailoverRestore below are separate codes with
                // separate handlers.
                case SelroLix_ActionCode.SelroLix_Actioncode_IPCamFailoverNotification:
                    if (_OnIPCamFailoverNotification != null)
                    {
                        var iPCamFailoverNotificationEventArgs = new SelroLix_Action_IPCamFailoverNotificationEventArgs(gngAction as SelroLix_Action_IPCamFailoverNotification);
                        _OnIPCamFailoverNotification(this, iPCamFailoverNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IPCamFailoverRestore routes to _OnIPCamFailoverRestore.
                case SelroLix_ActionCode.SelroLix_Actioncode_IPCamFailoverRestore:
                    if (_OnIPCamFailoverRestore != null)
                    {
                        var iPCamFailoverRestoreEventArgs = new SelroLix_Action_IPCamFailoverRestoreEventArgs(gngAction as SelroLix_Action_IPCamFailoverRestore);
                        _OnIPCamFailoverRestore(this, iPCamFailoverRestoreEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Imex capacity codes (warning, out of disk space, file auto-deleted) mirror the
                // AutoBackupCapacityMonitoring trio but on their own fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_ImexCapacityWarning:
                    if (_OnImexCapacityWarning != null)
                    {
                        var imexCapacityWarningEventArgs = new SelroLix_Action_ImexCapacityWarningEventArgs(gngAction as SelroLix_Action_ImexCapacityWarning);
                        _OnImexCapacityWarning(this, imexCapacityWarningEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ImexCapacityOutOfDiskSpace routes to _OnImexCapacityOutOfDiskSpace.
                case SelroLix_ActionCode.SelroLix_Actioncode_ImexCapacityOutOfDiskSpace:
                    if (_OnImexCapacityOutOfDiskSpace != null)
                    {
                        var imexCapacityOutOfDiskSpaceEventArgs = new SelroLix_Action_ImexCapacityOutOfDiskSpaceEventArgs(gngAction as SelroLix_Action_ImexCapacityOutOfDiskSpace);
                        _OnImexCapacityOutOfDiskSpace(this, imexCapacityOutOfDiskSpaceEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ImexCapacityFileAutoDeleted routes to _OnImexCapacityFileAutoDeleted.
                case SelroLix_ActionCode.SelroLix_Actioncode_ImexCapacityFileAutoDeleted:
                    if (_OnImexCapacityFileAutoDeleted != null)
                    {
                        var imexCapacityFileAutoDeletedEventArgs = new SelroLix_Action_ImexCapacityFileAutoDeletedEventArgs(gngAction as SelroLix_Action_ImexCapacityFileAutoDeleted);
                        _OnImexCapacityFileAutoDeleted(this, imexCapacityFileAutoDeletedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The three ImexExport codes (from DB, event image, from live stream) each reach
                // their own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_ImexExportImageFromDB:
                    if (_OnImexExportImageFromDB != null)
                    {
                        var imexExportImageFromDBEventArgs = new SelroLix_Action_ImexExportImageFromDBEventArgs(gngAction as SelroLix_Action_ImexExportImageFromDB);
                        _OnImexExportImageFromDB(this, imexExportImageFromDBEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ImexExportEventImage routes to _OnImexExportEventImage.
                case SelroLix_ActionCode.SelroLix_Actioncode_ImexExportEventImage:
                    if (_OnImexExportEventImage != null)
                    {
                        var imexExportEventImageEventArgs = new SelroLix_Action_ImexExportEventImageEventArgs(gngAction as SelroLix_Action_ImexExportEventImage);
                        _OnImexExportEventImage(this, imexExportEventImageEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ImexExportImageFromLiveStream routes to _OnImexExportImageFromLiveStream; false
                // when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_ImexExportImageFromLiveStream:
                    if (_OnImexExportImageFromLiveStream != null)
                    {
                        var imexExportImageFromLiveStreamEventArgs = new SelroLix_Action_ImexExportImageFromLiveStreamEventArgs(gngAction as SelroLix_Action_ImexExportImageFromLiveStream);
                        _OnImexExportImageFromLiveStream(this, imexExportImageFromLiveStreamEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The PP group (subcell, device and zone alarms, device input and output,
                // interface and device online/offline, query) has ten branches, each with its own
                // field.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPSubcellAlarm:
                    if (_OnPPSubcellAlarm != null)
                    {
                        var pPSubcellAlarmEventArgs = new SelroLix_Action_PPSubcellAlarmEventArgs(gngAction as SelroLix_Action_PPSubcellAlarm);
                        _OnPPSubcellAlarm(this, pPSubcellAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPDeviceAlarm routes to _OnPPDeviceAlarm.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPDeviceAlarm:
                    if (_OnPPDeviceAlarm != null)
                    {
                        var pPDeviceAlarmEventArgs = new SelroLix_Action_PPDeviceAlarmEventArgs(gngAction as SelroLix_Action_PPDeviceAlarm);
                        _OnPPDeviceAlarm(this, pPDeviceAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPZoneAlarm routes to _OnPPZoneAlarm.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPZoneAlarm:
                    if (_OnPPZoneAlarm != null)
                    {
                        var pPZoneAlarmEventArgs = new SelroLix_Action_PPZoneAlarmEventArgs(gngAction as SelroLix_Action_PPZoneAlarm);
                        _OnPPZoneAlarm(this, pPZoneAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPDeviceInput routes to _OnPPDeviceInput, separate from PPSetDeviceOutput below.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPDeviceInput:
                    if (_OnPPDeviceInput != null)
                    {
                        var pPDeviceInputEventArgs = new SelroLix_Action_PPDeviceInputEventArgs(gngAction as SelroLix_Action_PPDeviceInput);
                        _OnPPDeviceInput(this, pPDeviceInputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPSetDeviceOutput routes to _OnPPSetDeviceOutput; true only means a subscriber
                // ran.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPSetDeviceOutput:
                    if (_OnPPSetDeviceOutput != null)
                    {
                        var pPSetDeviceOutputEventArgs = new SelroLix_Action_PPSetDeviceOutputEventArgs(gngAction as SelroLix_Action_PPSetDeviceOutput);
                        _OnPPSetDeviceOutput(this, pPSetDeviceOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPQueryInterface routes to _OnPPQueryInterface.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPQueryInterface:
                    if (_OnPPQueryInterface != null)
                    {
                        var pPQueryInterfaceEventArgs = new SelroLix_Action_PPQueryInterfaceEventArgs(gngAction as SelroLix_Action_PPQueryInterface);
                        _OnPPQueryInterface(this, pPQueryInterfaceEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPInterfaceOnline and PPInterfaceOffline below are separate; Dispatch keeps no
                // online state.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPInterfaceOnline:
                    if (_OnPPInterfaceOnline != null)
                    {
                        var pPInterfaceOnlineEventArgs = new SelroLix_Action_PPInterfaceOnlineEventArgs(gngAction as SelroLix_Action_PPInterfaceOnline);
                        _OnPPInterfaceOnline(this, pPInterfaceOnlineEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPInterfaceOffline routes to _OnPPInterfaceOffline.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPInterfaceOffline:
                    if (_OnPPInterfaceOffline != null)
                    {
                        var pPInterfaceOfflineEventArgs = new SelroLix_Action_PPInterfaceOfflineEventArgs(gngAction as SelroLix_Action_PPInterfaceOffline);
                        _OnPPInterfaceOffline(this, pPInterfaceOfflineEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPDeviceOnline and PPDeviceOffline below are separate from the interface pair
                // above.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPDeviceOnline:
                    if (_OnPPDeviceOnline != null)
                    {
                        var pPDeviceOnlineEventArgs = new SelroLix_Action_PPDeviceOnlineEventArgs(gngAction as SelroLix_Action_PPDeviceOnline);
                        _OnPPDeviceOnline(this, pPDeviceOnlineEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PPDeviceOffline routes to _OnPPDeviceOffline; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_PPDeviceOffline:
                    if (_OnPPDeviceOffline != null)
                    {
                        var pPDeviceOfflineEventArgs = new SelroLix_Action_PPDeviceOfflineEventArgs(gngAction as SelroLix_Action_PPDeviceOffline);
                        _OnPPDeviceOffline(this, pPDeviceOfflineEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTourPause, Resume, Prev and Next complete the tour codes begun with
                // CameraTourStart/Stop far above, each on its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTourPause:
                    if (_OnCameraTourPause != null)
                    {
                        var cameraTourPauseEventArgs = new SelroLix_Action_CameraTourPauseEventArgs(gngAction as SelroLix_Action_CameraTourPause);
                        _OnCameraTourPause(this, cameraTourPauseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTourResume routes to _OnCameraTourResume.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTourResume:
                    if (_OnCameraTourResume != null)
                    {
                        var cameraTourResumeEventArgs = new SelroLix_Action_CameraTourResumeEventArgs(gngAction as SelroLix_Action_CameraTourResume);
                        _OnCameraTourResume(this, cameraTourResumeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTourPrev routes to _OnCameraTourPrev.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTourPrev:
                    if (_OnCameraTourPrev != null)
                    {
                        var cameraTourPrevEventArgs = new SelroLix_Action_CameraTourPrevEventArgs(gngAction as SelroLix_Action_CameraTourPrev);
                        _OnCameraTourPrev(this, cameraTourPrevEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraTourNext routes to _OnCameraTourNext.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraTourNext:
                    if (_OnCameraTourNext != null)
                    {
                        var cameraTourNextEventArgs = new SelroLix_Action_CameraTourNextEventArgs(gngAction as SelroLix_Action_CameraTourNext);
                        _OnCameraTourNext(this, cameraTourNextEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraCycle codes (Start, Stop, Pause, Resume, Prev, Next) parallel the tour
                // codes but are separate branches with separate fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraCycleStart:
                    if (_OnCameraCycleStart != null)
                    {
                        var cameraCycleStartEventArgs = new SelroLix_Action_CameraCycleStartEventArgs(gngAction as SelroLix_Action_CameraCycleStart);
                        _OnCameraCycleStart(this, cameraCycleStartEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraCycleStop routes to _OnCameraCycleStop.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraCycleStop:
                    if (_OnCameraCycleStop != null)
                    {
                        var cameraCycleStopEventArgs = new SelroLix_Action_CameraCycleStopEventArgs(gngAction as SelroLix_Action_CameraCycleStop);
                        _OnCameraCycleStop(this, cameraCycleStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraCyclePause routes to _OnCameraCyclePause.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraCyclePause:
                    if (_OnCameraCyclePause != null)
                    {
                        var cameraCyclePauseEventArgs = new SelroLix_Action_CameraCyclePauseEventArgs(gngAction as SelroLix_Action_CameraCyclePause);
                        _OnCameraCyclePause(this, cameraCyclePauseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraCycleResume routes to _OnCameraCycleResume.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraCycleResume:
                    if (_OnCameraCycleResume != null)
                    {
                        var cameraCycleResumeEventArgs = new SelroLix_Action_CameraCycleResumeEventArgs(gngAction as SelroLix_Action_CameraCycleResume);
                        _OnCameraCycleResume(this, cameraCycleResumeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraCyclePrev routes to _OnCameraCyclePrev.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraCyclePrev:
                    if (_OnCameraCyclePrev != null)
                    {
                        var cameraCyclePrevEventArgs = new SelroLix_Action_CameraCyclePrevEventArgs(gngAction as SelroLix_Action_CameraCyclePrev);
                        _OnCameraCyclePrev(this, cameraCyclePrevEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraCycleNext routes to _OnCameraCycleNext; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraCycleNext:
                    if (_OnCameraCycleNext != null)
                    {
                        var cameraCycleNextEventArgs = new SelroLix_Action_CameraCycleNextEventArgs(gngAction as SelroLix_Action_CameraCycleNext);
                        _OnCameraCycleNext(this, cameraCycleNextEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SystemTimerStart and SystemTimerStop below are separate codes; Dispatch runs no
                // timer itself.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemTimerStart:
                    if (_OnSystemTimerStart != null)
                    {
                        var systemTimerStartEventArgs = new SelroLix_Action_SystemTimerStartEventArgs(gngAction as SelroLix_Action_SystemTimerStart);
                        _OnSystemTimerStart(this, systemTimerStartEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SystemTimerStop routes to _OnSystemTimerStop.
                case SelroLix_ActionCode.SelroLix_Actioncode_SystemTimerStop:
                    if (_OnSystemTimerStop != null)
                    {
                        var systemTimerStopEventArgs = new SelroLix_Action_SystemTimerStopEventArgs(gngAction as SelroLix_Action_SystemTimerStop);
                        _OnSystemTimerStop(this, systemTimerStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoResult routes to _OnVideoResult with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoResult:
                    if (_OnVideoResult != null)
                    {
                        var videoResultEventArgs = new SelroLix_Action_VideoResultEventArgs(gngAction as SelroLix_Action_VideoResult);
                        _OnVideoResult(this, videoResultEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FaceRecEnrollment and FaceRecResult below are separate; FaceRecEvent further
                // down is a third code.
                case SelroLix_ActionCode.SelroLix_Actioncode_FaceRecEnrollment:
                    if (_OnFaceRecEnrollment != null)
                    {
                        var faceRecEnrollmentEventArgs = new SelroLix_Action_FaceRecEnrollmentEventArgs(gngAction as SelroLix_Action_FaceRecEnrollment);
                        _OnFaceRecEnrollment(this, faceRecEnrollmentEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FaceRecResult routes to _OnFaceRecResult.
                case SelroLix_ActionCode.SelroLix_Actioncode_FaceRecResult:
                    if (_OnFaceRecResult != null)
                    {
                        var faceRecResultEventArgs = new SelroLix_Action_FaceRecResultEventArgs(gngAction as SelroLix_Action_FaceRecResult);
                        _OnFaceRecResult(this, faceRecResultEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ATMTransactionEx routes to _OnATMTransactionEx, separate from ATMTransaction
                // above.
                case SelroLix_ActionCode.SelroLix_Actioncode_ATMTransactionEx:
                    if (_OnATMTransactionEx != null)
                    {
                        var aTMTransactionExEventArgs = new SelroLix_Action_ATMTransactionExEventArgs(gngAction as SelroLix_Action_ATMTransactionEx);
                        _OnATMTransactionEx(this, aTMTransactionExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IPCameraRawCommandEx routes to _OnIPCameraRawCommandEx, separate from
                // IPCameraRawCommand above.
                case SelroLix_ActionCode.SelroLix_Actioncode_IPCameraRawCommandEx:
                    if (_OnIPCameraRawCommandEx != null)
                    {
                        var iPCameraRawCommandExEventArgs = new SelroLix_Action_IPCameraRawCommandExEventArgs(gngAction as SelroLix_Action_IPCameraRawCommandEx);
                        _OnIPCameraRawCommandEx(this, iPCameraRawCommandExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCChangeMapByName and VCMapChanged below are separate request and notification
                // codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCChangeMapByName:
                    if (_OnVCChangeMapByName != null)
                    {
                        var vCChangeMapByNameEventArgs = new SelroLix_Action_VCChangeMapByNameEventArgs(gngAction as SelroLix_Action_VCChangeMapByName);
                        _OnVCChangeMapByName(this, vCChangeMapByNameEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCMapChanged routes to _OnVCMapChanged.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCMapChanged:
                    if (_OnVCMapChanged != null)
                    {
                        var vCMapChangedEventArgs = new SelroLix_Action_VCMapChangedEventArgs(gngAction as SelroLix_Action_VCMapChanged);
                        _OnVCMapChanged(this, vCMapChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EdgeRec codes (IgnoreTimeRange, AllFine, AddTimeRange) each reach their own
                // field.
                case SelroLix_ActionCode.SelroLix_Actioncode_EdgeRecIgnoreTimeRange:
                    if (_OnEdgeRecIgnoreTimeRange != null)
                    {
                        var edgeRecIgnoreTimeRangeEventArgs = new SelroLix_Action_EdgeRecIgnoreTimeRangeEventArgs(gngAction as SelroLix_Action_EdgeRecIgnoreTimeRange);
                        _OnEdgeRecIgnoreTimeRange(this, edgeRecIgnoreTimeRangeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EdgeRecAllFine routes to _OnEdgeRecAllFine.
                case SelroLix_ActionCode.SelroLix_Actioncode_EdgeRecAllFine:
                    if (_OnEdgeRecAllFine != null)
                    {
                        var edgeRecAllFineEventArgs = new SelroLix_Action_EdgeRecAllFineEventArgs(gngAction as SelroLix_Action_EdgeRecAllFine);
                        _OnEdgeRecAllFine(this, edgeRecAllFineEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EdgeRecAddTimeRange routes to _OnEdgeRecAddTimeRange; time ranges are not read
                // here.
                case SelroLix_ActionCode.SelroLix_Actioncode_EdgeRecAddTimeRange:
                    if (_OnEdgeRecAddTimeRange != null)
                    {
                        var edgeRecAddTimeRangeEventArgs = new SelroLix_Action_EdgeRecAddTimeRangeEventArgs(gngAction as SelroLix_Action_EdgeRecAddTimeRange);
                        _OnEdgeRecAddTimeRange(this, edgeRecAddTimeRangeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The handler field is _OnOnvifNotificationMessage because the On prefix is added
                // to an action name that itself begins with Onvif.
                case SelroLix_ActionCode.SelroLix_Actioncode_OnvifNotificationMessage:
                    if (_OnOnvifNotificationMessage != null)
                    {
                        var onvifNotificationMessageEventArgs = new SelroLix_Action_OnvifNotificationMessageEventArgs(gngAction as SelroLix_Action_OnvifNotificationMessage);
                        _OnOnvifNotificationMessage(this, onvifNotificationMessageEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The SMS group (DoorEvent, CardReaderNotification, SystemInformation,
                // IONotification, OperatorNotification, IntercomNotification) has six separate
                // branches.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMSDoorEvent:
                    if (_OnSMSDoorEvent != null)
                    {
                        var sMSDoorEventEventArgs = new SelroLix_Action_SMSDoorEventEventArgs(gngAction as SelroLix_Action_SMSDoorEvent);
                        _OnSMSDoorEvent(this, sMSDoorEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMSCardReaderNotification routes to _OnSMSCardReaderNotification.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMSCardReaderNotification:
                    if (_OnSMSCardReaderNotification != null)
                    {
                        var sMSCardReaderNotificationEventArgs = new SelroLix_Action_SMSCardReaderNotificationEventArgs(gngAction as SelroLix_Action_SMSCardReaderNotification);
                        _OnSMSCardReaderNotification(this, sMSCardReaderNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMSSystemInformation routes to _OnSMSSystemInformation, separate from SystemInfo
                // above.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMSSystemInformation:
                    if (_OnSMSSystemInformation != null)
                    {
                        var sMSSystemInformationEventArgs = new SelroLix_Action_SMSSystemInformationEventArgs(gngAction as SelroLix_Action_SMSSystemInformation);
                        _OnSMSSystemInformation(this, sMSSystemInformationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMSIONotification routes to _OnSMSIONotification.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMSIONotification:
                    if (_OnSMSIONotification != null)
                    {
                        var sMSIONotificationEventArgs = new SelroLix_Action_SMSIONotificationEventArgs(gngAction as SelroLix_Action_SMSIONotification);
                        _OnSMSIONotification(this, sMSIONotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMSOperatorNotification routes to _OnSMSOperatorNotification.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMSOperatorNotification:
                    if (_OnSMSOperatorNotification != null)
                    {
                        var sMSOperatorNotificationEventArgs = new SelroLix_Action_SMSOperatorNotificationEventArgs(gngAction as SelroLix_Action_SMSOperatorNotification);
                        _OnSMSOperatorNotification(this, sMSOperatorNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // SMSIntercomNotification routes to _OnSMSIntercomNotification, separate from
                // LENELIntercomEvent.
                case SelroLix_ActionCode.SelroLix_Actioncode_SMSIntercomNotification:
                    if (_OnSMSIntercomNotification != null)
                    {
                        var sMSIntercomNotificationEventArgs = new SelroLix_Action_SMSIntercomNotificationEventArgs(gngAction as SelroLix_Action_SMSIntercomNotification);
                        _OnSMSIntercomNotification(this, sMSIntercomNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GPSResult and GPSStatus below are separate codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_GPSResult:
                    if (_OnGPSResult != null)
                    {
                        var gPSResultEventArgs = new SelroLix_Action_GPSResultEventArgs(gngAction as SelroLix_Action_GPSResult);
                        _OnGPSResult(this, gPSResultEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GPSStatus routes to _OnGPSStatus; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_GPSStatus:
                    if (_OnGPSStatus != null)
                    {
                        var gPSStatusEventArgs = new SelroLix_Action_GPSStatusEventArgs(gngAction as SelroLix_Action_GPSStatus);
                        _OnGPSStatus(this, gPSStatusEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CrossingLine, FollowRoute, RemovedObject, IdleObject, LeaveField and EnterField
                // are six separate detection codes with six fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_CrossingLine:
                    if (_OnCrossingLine != null)
                    {
                        var crossingLineEventArgs = new SelroLix_Action_CrossingLineEventArgs(gngAction as SelroLix_Action_CrossingLine);
                        _OnCrossingLine(this, crossingLineEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FollowRoute routes to _OnFollowRoute.
                case SelroLix_ActionCode.SelroLix_Actioncode_FollowRoute:
                    if (_OnFollowRoute != null)
                    {
                        var followRouteEventArgs = new SelroLix_Action_FollowRouteEventArgs(gngAction as SelroLix_Action_FollowRoute);
                        _OnFollowRoute(this, followRouteEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // RemovedObject routes to _OnRemovedObject.
                case SelroLix_ActionCode.SelroLix_Actioncode_RemovedObject:
                    if (_OnRemovedObject != null)
                    {
                        var removedObjectEventArgs = new SelroLix_Action_RemovedObjectEventArgs(gngAction as SelroLix_Action_RemovedObject);
                        _OnRemovedObject(this, removedObjectEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // IdleObject routes to _OnIdleObject.
                case SelroLix_ActionCode.SelroLix_Actioncode_IdleObject:
                    if (_OnIdleObject != null)
                    {
                        var idleObjectEventArgs = new SelroLix_Action_IdleObjectEventArgs(gngAction as SelroLix_Action_IdleObject);
                        _OnIdleObject(this, idleObjectEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LeaveField and EnterField below are separate; Dispatch does not track whether an
                // object is inside a field.
                case SelroLix_ActionCode.SelroLix_Actioncode_LeaveField:
                    if (_OnLeaveField != null)
                    {
                        var leaveFieldEventArgs = new SelroLix_Action_LeaveFieldEventArgs(gngAction as SelroLix_Action_LeaveField);
                        _OnLeaveField(this, leaveFieldEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // EnterField routes to _OnEnterField.
                case SelroLix_ActionCode.SelroLix_Actioncode_EnterField:
                    if (_OnEnterField != null)
                    {
                        var enterFieldEventArgs = new SelroLix_Action_EnterFieldEventArgs(gngAction as SelroLix_Action_EnterField);
                        _OnEnterField(this, enterFieldEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAAlarm codes (Loitering, ObjectInField, Tampering, CrowdDetected, Fire, Smoke,
                // Counter) each reach their own field; the generic VCAAlarm code further down is
                // separate.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarmLoitering:
                    if (_OnVCAAlarmLoitering != null)
                    {
                        var vCAAlarmLoiteringEventArgs = new SelroLix_Action_VCAAlarmLoiteringEventArgs(gngAction as SelroLix_Action_VCAAlarmLoitering);
                        _OnVCAAlarmLoitering(this, vCAAlarmLoiteringEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAAlarmObjectInField routes to _OnVCAAlarmObjectInField.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarmObjectInField:
                    if (_OnVCAAlarmObjectInField != null)
                    {
                        var vCAAlarmObjectInFieldEventArgs = new SelroLix_Action_VCAAlarmObjectInFieldEventArgs(gngAction as SelroLix_Action_VCAAlarmObjectInField);
                        _OnVCAAlarmObjectInField(this, vCAAlarmObjectInFieldEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAAlarmTampering routes to _OnVCAAlarmTampering.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarmTampering:
                    if (_OnVCAAlarmTampering != null)
                    {
                        var vCAAlarmTamperingEventArgs = new SelroLix_Action_VCAAlarmTamperingEventArgs(gngAction as SelroLix_Action_VCAAlarmTampering);
                        _OnVCAAlarmTampering(this, vCAAlarmTamperingEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAAlarmCrowdDetected routes to _OnVCAAlarmCrowdDetected.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarmCrowdDetected:
                    if (_OnVCAAlarmCrowdDetected != null)
                    {
                        var vCAAlarmCrowdDetectedEventArgs = new SelroLix_Action_VCAAlarmCrowdDetectedEventArgs(gngAction as SelroLix_Action_VCAAlarmCrowdDetected);
                        _OnVCAAlarmCrowdDetected(this, vCAAlarmCrowdDetectedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAAlarmFire routes to _OnVCAAlarmFire, separate from VCAAlarmSmoke below.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarmFire:
                    if (_OnVCAAlarmFire != null)
                    {
                        var vCAAlarmFireEventArgs = new SelroLix_Action_VCAAlarmFireEventArgs(gngAction as SelroLix_Action_VCAAlarmFire);
                        _OnVCAAlarmFire(this, vCAAlarmFireEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAAlarmSmoke routes to _OnVCAAlarmSmoke.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarmSmoke:
                    if (_OnVCAAlarmSmoke != null)
                    {
                        var vCAAlarmSmokeEventArgs = new SelroLix_Action_VCAAlarmSmokeEventArgs(gngAction as SelroLix_Action_VCAAlarmSmoke);
                        _OnVCAAlarmSmoke(this, vCAAlarmSmokeEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAAlarmCounter routes to _OnVCAAlarmCounter, separate from VCAObjectCount and
                // Counter.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarmCounter:
                    if (_OnVCAAlarmCounter != null)
                    {
                        var vCAAlarmCounterEventArgs = new SelroLix_Action_VCAAlarmCounterEventArgs(gngAction as SelroLix_Action_VCAAlarmCounter);
                        _OnVCAAlarmCounter(this, vCAAlarmCounterEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAObjectCount routes to _OnVCAObjectCount.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAObjectCount:
                    if (_OnVCAObjectCount != null)
                    {
                        var vCAObjectCountEventArgs = new SelroLix_Action_VCAObjectCountEventArgs(gngAction as SelroLix_Action_VCAObjectCount);
                        _OnVCAObjectCount(this, vCAObjectCountEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAStoppedVehicle routes to _OnVCAStoppedVehicle, separate from VehicleStop
                // further down.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAStoppedVehicle:
                    if (_OnVCAStoppedVehicle != null)
                    {
                        var vCAStoppedVehicleEventArgs = new SelroLix_Action_VCAStoppedVehicleEventArgs(gngAction as SelroLix_Action_VCAStoppedVehicle);
                        _OnVCAStoppedVehicle(this, vCAStoppedVehicleEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VCAWrongDirection routes to _OnVCAWrongDirection; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAWrongDirection:
                    if (_OnVCAWrongDirection != null)
                    {
                        var vCAWrongDirectionEventArgs = new SelroLix_Action_VCAWrongDirectionEventArgs(gngAction as SelroLix_Action_VCAWrongDirection);
                        _OnVCAWrongDirection(this, vCAWrongDirectionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoInterrupted and VideoRestored below are separate codes; Dispatch keeps no
                // interrupted state.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoInterrupted:
                    if (_OnVideoInterrupted != null)
                    {
                        var videoInterruptedEventArgs = new SelroLix_Action_VideoInterruptedEventArgs(gngAction as SelroLix_Action_VideoInterrupted);
                        _OnVideoInterrupted(this, videoInterruptedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VideoRestored routes to _OnVideoRestored.
                case SelroLix_ActionCode.SelroLix_Actioncode_VideoRestored:
                    if (_OnVideoRestored != null)
                    {
                        var videoRestoredEventArgs = new SelroLix_Action_VideoRestoredEventArgs(gngAction as SelroLix_Action_VideoRestored);
                        _OnVideoRestored(this, videoRestoredEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LiveStreamProxyConnectionCount routes to _OnLiveStreamProxyConnectionCount; the
                // count is not read here.
                case SelroLix_ActionCode.SelroLix_Actioncode_LiveStreamProxyConnectionCount:
                    if (_OnLiveStreamProxyConnectionCount != null)
                    {
                        var liveStreamProxyConnectionCountEventArgs = new SelroLix_Action_LiveStreamProxyConnectionCountEventArgs(gngAction as SelroLix_Action_LiveStreamProxyConnectionCount);
                        _OnLiveStreamProxyConnectionCount(this, liveStreamProxyConnectionCountEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Replication codes (Started, Progress, Finished, Stopped) each reach their own
                // field.
                case SelroLix_ActionCode.SelroLix_Actioncode_ReplicationStarted:
                    if (_OnReplicationStarted != null)
                    {
                        var replicationStartedEventArgs = new SelroLix_Action_ReplicationStartedEventArgs(gngAction as SelroLix_Action_ReplicationStarted);
                        _OnReplicationStarted(this, replicationStartedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ReplicationProgress routes to _OnReplicationProgress; each action allocates
                // fresh args.
                case SelroLix_ActionCode.SelroLix_Actioncode_ReplicationProgress:
                    if (_OnReplicationProgress != null)
                    {
                        var replicationProgressEventArgs = new SelroLix_Action_ReplicationProgressEventArgs(gngAction as SelroLix_Action_ReplicationProgress);
                        _OnReplicationProgress(this, replicationProgressEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ReplicationFinished routes to _OnReplicationFinished, separate from
                // ReplicationStopped below.
                case SelroLix_ActionCode.SelroLix_Actioncode_ReplicationFinished:
                    if (_OnReplicationFinished != null)
                    {
                        var replicationFinishedEventArgs = new SelroLix_Action_ReplicationFinishedEventArgs(gngAction as SelroLix_Action_ReplicationFinished);
                        _OnReplicationFinished(this, replicationFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // ReplicationStopped routes to _OnReplicationStopped.
                case SelroLix_ActionCode.SelroLix_Actioncode_ReplicationStopped:
                    if (_OnReplicationStopped != null)
                    {
                        var replicationStoppedEventArgs = new SelroLix_Action_ReplicationStoppedEventArgs(gngAction as SelroLix_Action_ReplicationStopped);
                        _OnReplicationStopped(this, replicationStoppedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // DatabaseReadOnlyModeChanged routes to _OnDatabaseReadOnlyModeChanged with args
                // from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_DatabaseReadOnlyModeChanged:
                    if (_OnDatabaseReadOnlyModeChanged != null)
                    {
                        var databaseReadOnlyModeChangedEventArgs = new SelroLix_Action_DatabaseReadOnlyModeChangedEventArgs(gngAction as SelroLix_Action_DatabaseReadOnlyModeChanged);
                        _OnDatabaseReadOnlyModeChanged(this, databaseReadOnlyModeChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CANBusData routes to _OnCANBusData; the local cANBusDataEventArgs follows the
                // first-letter rule.
                case SelroLix_ActionCode.SelroLix_Actioncode_CANBusData:
                    if (_OnCANBusData != null)
                    {
                        var cANBusDataEventArgs = new SelroLix_Action_CANBusDataEventArgs(gngAction as SelroLix_Action_CANBusData);
                        _OnCANBusData(this, cANBusDataEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // TemperatureDetection routes to _OnTemperatureDetection, separate from
                // Temperature and IOI43Temperature.
                case SelroLix_ActionCode.SelroLix_Actioncode_TemperatureDetection:
                    if (_OnTemperatureDetection != null)
                    {
                        var temperatureDetectionEventArgs = new SelroLix_Action_TemperatureDetectionEventArgs(gngAction as SelroLix_Action_TemperatureDetection);
                        _OnTemperatureDetection(this, temperatureDetectionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // KeepAliveSignal is an ordinary action code routed to _OnKeepAliveSignal; it is
                // unrelated to the GC.KeepAlive call made in every branch.
                case SelroLix_ActionCode.SelroLix_Actioncode_KeepAliveSignal:
                    if (_OnKeepAliveSignal != null)
                    {
                        var keepAliveSignalEventArgs = new SelroLix_Action_KeepAliveSignalEventArgs(gngAction as SelroLix_Action_KeepAliveSignal);
                        _OnKeepAliveSignal(this, keepAliveSignalEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Counter routes to _OnCounter, separate from VCAAlarmCounter and
                // E2VCACounterChanged.
                case SelroLix_ActionCode.SelroLix_Actioncode_Counter:
                    if (_OnCounter != null)
                    {
                        var counterEventArgs = new SelroLix_Action_CounterEventArgs(gngAction as SelroLix_Action_Counter);
                        _OnCounter(this, counterEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // FaceRecEvent routes to _OnFaceRecEvent; local faceRecEventEventArgs because the
                // name ends in Event.
                case SelroLix_ActionCode.SelroLix_Actioncode_FaceRecEvent:
                    if (_OnFaceRecEvent != null)
                    {
                        var faceRecEventEventArgs = new SelroLix_Action_FaceRecEventEventArgs(gngAction as SelroLix_Action_FaceRecEvent);
                        _OnFaceRecEvent(this, faceRecEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VehicleMoving and VehicleStop below are separate codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_VehicleMoving:
                    if (_OnVehicleMoving != null)
                    {
                        var vehicleMovingEventArgs = new SelroLix_Action_VehicleMovingEventArgs(gngAction as SelroLix_Action_VehicleMoving);
                        _OnVehicleMoving(this, vehicleMovingEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // VehicleStop routes to _OnVehicleStop.
                case SelroLix_ActionCode.SelroLix_Actioncode_VehicleStop:
                    if (_OnVehicleStop != null)
                    {
                        var vehicleStopEventArgs = new SelroLix_Action_VehicleStopEventArgs(gngAction as SelroLix_Action_VehicleStop);
                        _OnVehicleStop(this, vehicleStopEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The generic VCAAlarm code routes to _OnVCAAlarm; the specific VCAAlarm… codes
                // above do not reach this handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_VCAAlarm:
                    if (_OnVCAAlarm != null)
                    {
                        var vCAAlarmEventArgs = new SelroLix_Action_VCAAlarmEventArgs(gngAction as SelroLix_Action_VCAAlarm);
                        _OnVCAAlarm(this, vCAAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTect codes for AD, VMD, VMX, DualSensor, SceneValidation and Contrast come as
                // Alarm, AlarmFinished and Report triples, each member on its own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectADAlarm:
                    if (_OnGTectADAlarm != null)
                    {
                        var gTectADAlarmEventArgs = new SelroLix_Action_GTectADAlarmEventArgs(gngAction as SelroLix_Action_GTectADAlarm);
                        _OnGTectADAlarm(this, gTectADAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectADAlarmFinished routes to _OnGTectADAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectADAlarmFinished:
                    if (_OnGTectADAlarmFinished != null)
                    {
                        var gTectADAlarmFinishedEventArgs = new SelroLix_Action_GTectADAlarmFinishedEventArgs(gngAction as SelroLix_Action_GTectADAlarmFinished);
                        _OnGTectADAlarmFinished(this, gTectADAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectADReport routes to _OnGTectADReport.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectADReport:
                    if (_OnGTectADReport != null)
                    {
                        var gTectADReportEventArgs = new SelroLix_Action_GTectADReportEventArgs(gngAction as SelroLix_Action_GTectADReport);
                        _OnGTectADReport(this, gTectADReportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMDAlarm routes to _OnGTectVMDAlarm; the inhibit variants below are
                // separate.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMDAlarm:
                    if (_OnGTectVMDAlarm != null)
                    {
                        var gTectVMDAlarmEventArgs = new SelroLix_Action_GTectVMDAlarmEventArgs(gngAction as SelroLix_Action_GTectVMDAlarm);
                        _OnGTectVMDAlarm(this, gTectVMDAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMDAlarmFinished routes to _OnGTectVMDAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMDAlarmFinished:
                    if (_OnGTectVMDAlarmFinished != null)
                    {
                        var gTectVMDAlarmFinishedEventArgs = new SelroLix_Action_GTectVMDAlarmFinishedEventArgs(gngAction as SelroLix_Action_GTectVMDAlarmFinished);
                        _OnGTectVMDAlarmFinished(this, gTectVMDAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMDInhibitAlarm routes to _OnGTectVMDInhibitAlarm.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMDInhibitAlarm:
                    if (_OnGTectVMDInhibitAlarm != null)
                    {
                        var gTectVMDInhibitAlarmEventArgs = new SelroLix_Action_GTectVMDInhibitAlarmEventArgs(gngAction as SelroLix_Action_GTectVMDInhibitAlarm);
                        _OnGTectVMDInhibitAlarm(this, gTectVMDInhibitAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMDInhibitAlarmFinished routes to _OnGTectVMDInhibitAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMDInhibitAlarmFinished:
                    if (_OnGTectVMDInhibitAlarmFinished != null)
                    {
                        var gTectVMDInhibitAlarmFinishedEventArgs = new SelroLix_Action_GTectVMDInhibitAlarmFinishedEventArgs(gngAction as SelroLix_Action_GTectVMDInhibitAlarmFinished);
                        _OnGTectVMDInhibitAlarmFinished(this, gTectVMDInhibitAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMDReport routes to _OnGTectVMDReport.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMDReport:
                    if (_OnGTectVMDReport != null)
                    {
                        var gTectVMDReportEventArgs = new SelroLix_Action_GTectVMDReportEventArgs(gngAction as SelroLix_Action_GTectVMDReport);
                        _OnGTectVMDReport(this, gTectVMDReportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMXAlarm routes to _OnGTectVMXAlarm.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMXAlarm:
                    if (_OnGTectVMXAlarm != null)
                    {
                        var gTectVMXAlarmEventArgs = new SelroLix_Action_GTectVMXAlarmEventArgs(gngAction as SelroLix_Action_GTectVMXAlarm);
                        _OnGTectVMXAlarm(this, gTectVMXAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMXAlarmFinished routes to _OnGTectVMXAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMXAlarmFinished:
                    if (_OnGTectVMXAlarmFinished != null)
                    {
                        var gTectVMXAlarmFinishedEventArgs = new SelroLix_Action_GTectVMXAlarmFinishedEventArgs(gngAction as SelroLix_Action_GTectVMXAlarmFinished);
                        _OnGTectVMXAlarmFinished(this, gTectVMXAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectVMXReport routes to _OnGTectVMXReport.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectVMXReport:
                    if (_OnGTectVMXReport != null)
                    {
                        var gTectVMXReportEventArgs = new SelroLix_Action_GTectVMXReportEventArgs(gngAction as SelroLix_Action_GTectVMXReport);
                        _OnGTectVMXReport(this, gTectVMXReportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectDualSensorAlarm routes to _OnGTectDualSensorAlarm; this pair has no Report
                // code.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectDualSensorAlarm:
                    if (_OnGTectDualSensorAlarm != null)
                    {
                        var gTectDualSensorAlarmEventArgs = new SelroLix_Action_GTectDualSensorAlarmEventArgs(gngAction as SelroLix_Action_GTectDualSensorAlarm);
                        _OnGTectDualSensorAlarm(this, gTectDualSensorAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectDualSensorAlarmFinished routes to _OnGTectDualSensorAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectDualSensorAlarmFinished:
                    if (_OnGTectDualSensorAlarmFinished != null)
                    {
                        var gTectDualSensorAlarmFinishedEventArgs = new SelroLix_Action_GTectDualSensorAlarmFinishedEventArgs(gngAction as SelroLix_Action_GTectDualSensorAlarmFinished);
                        _OnGTectDualSensorAlarmFinished(this, gTectDualSensorAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectSceneValidationAlarm routes to _OnGTectSceneValidationAlarm.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectSceneValidationAlarm:
                    if (_OnGTectSceneValidationAlarm != null)
                    {
                        var gTectSceneValidationAlarmEventArgs = new SelroLix_Action_GTectSceneValidationAlarmEventArgs(gngAction as SelroLix_Action_GTectSceneValidationAlarm);
                        _OnGTectSceneValidationAlarm(this, gTectSceneValidationAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectSceneValidationAlarmFinished routes to
                // _OnGTectSceneValidationAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectSceneValidationAlarmFinished:
                    if (_OnGTectSceneValidationAlarmFinished != null)
                    {
                        var gTectSceneValidationAlarmFinishedEventArgs = new SelroLix_Action_GTectSceneValidationAlarmFinishedEventArgs(gngAction as SelroLix_Action_GTectSceneValidationAlarmFinished);
                        _OnGTectSceneValidationAlarmFinished(this, gTectSceneValidationAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectSceneValidationReport routes to _OnGTectSceneValidationReport.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectSceneValidationReport:
                    if (_OnGTectSceneValidationReport != null)
                    {
                        var gTectSceneValidationReportEventArgs = new SelroLix_Action_GTectSceneValidationReportEventArgs(gngAction as SelroLix_Action_GTectSceneValidationReport);
                        _OnGTectSceneValidationReport(this, gTectSceneValidationReportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectContrastFailed and GTectContrastOK below are separate, and distinct from
                // VideoContrastFailed above.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectContrastFailed:
                    if (_OnGTectContrastFailed != null)
                    {
                        var gTectContrastFailedEventArgs = new SelroLix_Action_GTectContrastFailedEventArgs(gngAction as SelroLix_Action_GTectContrastFailed);
                        _OnGTectContrastFailed(this, gTectContrastFailedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectContrastOK routes to _OnGTectContrastOK.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectContrastOK:
                    if (_OnGTectContrastOK != null)
                    {
                        var gTectContrastOKEventArgs = new SelroLix_Action_GTectContrastOKEventArgs(gngAction as SelroLix_Action_GTectContrastOK);
                        _OnGTectContrastOK(this, gTectContrastOKEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectContrastReport routes to _OnGTectContrastReport; false when unsubscribed.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectContrastReport:
                    if (_OnGTectContrastReport != null)
                    {
                        var gTectContrastReportEventArgs = new SelroLix_Action_GTectContrastReportEventArgs(gngAction as SelroLix_Action_GTectContrastReport);
                        _OnGTectContrastReport(this, gTectContrastReportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // The LENEL intrusion, alarm, reader and relay codes below each have a matching
                // …Response code later; requests and responses reach different fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionZoneOutput:
                    if (_OnLenelIntrusionZoneOutput != null)
                    {
                        var lenelIntrusionZoneOutputEventArgs = new SelroLix_Action_LenelIntrusionZoneOutputEventArgs(gngAction as SelroLix_Action_LenelIntrusionZoneOutput);
                        _OnLenelIntrusionZoneOutput(this, lenelIntrusionZoneOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELAlarmInput routes to _OnLenelAlarmInput.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELAlarmInput:
                    if (_OnLenelAlarmInput != null)
                    {
                        var lenelAlarmInputEventArgs = new SelroLix_Action_LenelAlarmInputEventArgs(gngAction as SelroLix_Action_LenelAlarmInput);
                        _OnLenelAlarmInput(this, lenelAlarmInputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELAlarmOutput routes to _OnLenelAlarmOutput.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELAlarmOutput:
                    if (_OnLenelAlarmOutput != null)
                    {
                        var lenelAlarmOutputEventArgs = new SelroLix_Action_LenelAlarmOutputEventArgs(gngAction as SelroLix_Action_LenelAlarmOutput);
                        _OnLenelAlarmOutput(this, lenelAlarmOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELAlarmPanel routes to _OnLenelAlarmPanel.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELAlarmPanel:
                    if (_OnLenelAlarmPanel != null)
                    {
                        var lenelAlarmPanelEventArgs = new SelroLix_Action_LenelAlarmPanelEventArgs(gngAction as SelroLix_Action_LenelAlarmPanel);
                        _OnLenelAlarmPanel(this, lenelAlarmPanelEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntrusionZone routes to _OnLenelIntrusionZone, separate from
                // LENELIntrusionZoneOutput above.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionZone:
                    if (_OnLenelIntrusionZone != null)
                    {
                        var lenelIntrusionZoneEventArgs = new SelroLix_Action_LenelIntrusionZoneEventArgs(gngAction as SelroLix_Action_LenelIntrusionZone);
                        _OnLenelIntrusionZone(this, lenelIntrusionZoneEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntrusionArea routes to _OnLenelIntrusionArea.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionArea:
                    if (_OnLenelIntrusionArea != null)
                    {
                        var lenelIntrusionAreaEventArgs = new SelroLix_Action_LenelIntrusionAreaEventArgs(gngAction as SelroLix_Action_LenelIntrusionArea);
                        _OnLenelIntrusionArea(this, lenelIntrusionAreaEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntrusionDoor routes to _OnLenelIntrusionDoor.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionDoor:
                    if (_OnLenelIntrusionDoor != null)
                    {
                        var lenelIntrusionDoorEventArgs = new SelroLix_Action_LenelIntrusionDoorEventArgs(gngAction as SelroLix_Action_LenelIntrusionDoor);
                        _OnLenelIntrusionDoor(this, lenelIntrusionDoorEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReader routes to _OnLenelReader; the numbered reader inputs and outputs
                // below are separate.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReader:
                    if (_OnLenelReader != null)
                    {
                        var lenelReaderEventArgs = new SelroLix_Action_LenelReaderEventArgs(gngAction as SelroLix_Action_LenelReader);
                        _OnLenelReader(this, lenelReaderEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELOnBoardRelayOutput and LENELOffBoardRelayOutput below are separate codes.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELOnBoardRelayOutput:
                    if (_OnLenelOnBoardRelayOutput != null)
                    {
                        var lenelOnBoardRelayOutputEventArgs = new SelroLix_Action_LenelOnBoardRelayOutputEventArgs(gngAction as SelroLix_Action_LenelOnBoardRelayOutput);
                        _OnLenelOnBoardRelayOutput(this, lenelOnBoardRelayOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELOffBoardRelayOutput routes to _OnLenelOffBoardRelayOutput.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELOffBoardRelayOutput:
                    if (_OnLenelOffBoardRelayOutput != null)
                    {
                        var lenelOffBoardRelayOutputEventArgs = new SelroLix_Action_LenelOffBoardRelayOutputEventArgs(gngAction as SelroLix_Action_LenelOffBoardRelayOutput);
                        _OnLenelOffBoardRelayOutput(this, lenelOffBoardRelayOutputEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderOutput1 and LENELReaderOutput2 below are separate codes with separate
                // fields.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderOutput1:
                    if (_OnLenelReaderOutput1 != null)
                    {
                        var lenelReaderOutput1EventArgs = new SelroLix_Action_LenelReaderOutput1EventArgs(gngAction as SelroLix_Action_LenelReaderOutput1);
                        _OnLenelReaderOutput1(this, lenelReaderOutput1EventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderOutput2 routes to _OnLenelReaderOutput2.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderOutput2:
                    if (_OnLenelReaderOutput2 != null)
                    {
                        var lenelReaderOutput2EventArgs = new SelroLix_Action_LenelReaderOutput2EventArgs(gngAction as SelroLix_Action_LenelReaderOutput2);
                        _OnLenelReaderOutput2(this, lenelReaderOutput2EventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderInput1 and LENELReaderInput2 below are separate.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderInput1:
                    if (_OnLenelReaderInput1 != null)
                    {
                        var lenelReaderInput1EventArgs = new SelroLix_Action_LenelReaderInput1EventArgs(gngAction as SelroLix_Action_LenelReaderInput1);
                        _OnLenelReaderInput1(this, lenelReaderInput1EventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderInput2 routes to _OnLenelReaderInput2.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderInput2:
                    if (_OnLenelReaderInput2 != null)
                    {
                        var lenelReaderInput2EventArgs = new SelroLix_Action_LenelReaderInput2EventArgs(gngAction as SelroLix_Action_LenelReaderInput2);
                        _OnLenelReaderInput2(this, lenelReaderInput2EventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Response codes begin here; LENELAlarmInputResponse reaches only
                // _OnLenelAlarmInputResponse, never the LENELAlarmInput handler.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELAlarmInputResponse:
                    if (_OnLenelAlarmInputResponse != null)
                    {
                        var lenelAlarmInputResponseEventArgs = new SelroLix_Action_LenelAlarmInputResponseEventArgs(gngAction as SelroLix_Action_LenelAlarmInputResponse);
                        _OnLenelAlarmInputResponse(this, lenelAlarmInputResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELAlarmOutputResponse routes to _OnLenelAlarmOutputResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELAlarmOutputResponse:
                    if (_OnLenelAlarmOutputResponse != null)
                    {
                        var lenelAlarmOutputResponseEventArgs = new SelroLix_Action_LenelAlarmOutputResponseEventArgs(gngAction as SelroLix_Action_LenelAlarmOutputResponse);
                        _OnLenelAlarmOutputResponse(this, lenelAlarmOutputResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELAlarmPanelResponse routes to _OnLenelAlarmPanelResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELAlarmPanelResponse:
                    if (_OnLenelAlarmPanelResponse != null)
                    {
                        var lenelAlarmPanelResponseEventArgs = new SelroLix_Action_LenelAlarmPanelResponseEventArgs(gngAction as SelroLix_Action_LenelAlarmPanelResponse);
                        _OnLenelAlarmPanelResponse(this, lenelAlarmPanelResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntrusionZoneResponse routes to _OnLenelIntrusionZoneResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionZoneResponse:
                    if (_OnLenelIntrusionZoneResponse != null)
                    {
                        var lenelIntrusionZoneResponseEventArgs = new SelroLix_Action_LenelIntrusionZoneResponseEventArgs(gngAction as SelroLix_Action_LenelIntrusionZoneResponse);
                        _OnLenelIntrusionZoneResponse(this, lenelIntrusionZoneResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntrusionAreaResponse routes to _OnLenelIntrusionAreaResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionAreaResponse:
                    if (_OnLenelIntrusionAreaResponse != null)
                    {
                        var lenelIntrusionAreaResponseEventArgs = new SelroLix_Action_LenelIntrusionAreaResponseEventArgs(gngAction as SelroLix_Action_LenelIntrusionAreaResponse);
                        _OnLenelIntrusionAreaResponse(this, lenelIntrusionAreaResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntrusionDoorResponse routes to _OnLenelIntrusionDoorResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionDoorResponse:
                    if (_OnLenelIntrusionDoorResponse != null)
                    {
                        var lenelIntrusionDoorResponseEventArgs = new SelroLix_Action_LenelIntrusionDoorResponseEventArgs(gngAction as SelroLix_Action_LenelIntrusionDoorResponse);
                        _OnLenelIntrusionDoorResponse(this, lenelIntrusionDoorResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderResponse routes to _OnLenelReaderResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderResponse:
                    if (_OnLenelReaderResponse != null)
                    {
                        var lenelReaderResponseEventArgs = new SelroLix_Action_LenelReaderResponseEventArgs(gngAction as SelroLix_Action_LenelReaderResponse);
                        _OnLenelReaderResponse(this, lenelReaderResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELOnBoardRelayOutputResponse routes to _OnLenelOnBoardRelayOutputResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELOnBoardRelayOutputResponse:
                    if (_OnLenelOnBoardRelayOutputResponse != null)
                    {
                        var lenelOnBoardRelayOutputResponseEventArgs = new SelroLix_Action_LenelOnBoardRelayOutputResponseEventArgs(gngAction as SelroLix_Action_LenelOnBoardRelayOutputResponse);
                        _OnLenelOnBoardRelayOutputResponse(this, lenelOnBoardRelayOutputResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELOffBoardRelayOutputResponse routes to _OnLenelOffBoardRelayOutputResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELOffBoardRelayOutputResponse:
                    if (_OnLenelOffBoardRelayOutputResponse != null)
                    {
                        var lenelOffBoardRelayOutputResponseEventArgs = new SelroLix_Action_LenelOffBoardRelayOutputResponseEventArgs(gngAction as SelroLix_Action_LenelOffBoardRelayOutputResponse);
                        _OnLenelOffBoardRelayOutputResponse(this, lenelOffBoardRelayOutputResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderOutput1Response routes to _OnLenelReaderOutput1Response.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderOutput1Response:
                    if (_OnLenelReaderOutput1Response != null)
                    {
                        var lenelReaderOutput1ResponseEventArgs = new SelroLix_Action_LenelReaderOutput1ResponseEventArgs(gngAction as SelroLix_Action_LenelReaderOutput1Response);
                        _OnLenelReaderOutput1Response(this, lenelReaderOutput1ResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderOutput2Response routes to _OnLenelReaderOutput2Response.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderOutput2Response:
                    if (_OnLenelReaderOutput2Response != null)
                    {
                        var lenelReaderOutput2ResponseEventArgs = new SelroLix_Action_LenelReaderOutput2ResponseEventArgs(gngAction as SelroLix_Action_LenelReaderOutput2Response);
                        _OnLenelReaderOutput2Response(this, lenelReaderOutput2ResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderInput1Response routes to _OnLenelReaderInput1Response.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderInput1Response:
                    if (_OnLenelReaderInput1Response != null)
                    {
                        var lenelReaderInput1ResponseEventArgs = new SelroLix_Action_LenelReaderInput1ResponseEventArgs(gngAction as SelroLix_Action_LenelReaderInput1Response);
                        _OnLenelReaderInput1Response(this, lenelReaderInput1ResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELReaderInput2Response routes to _OnLenelReaderInput2Response.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELReaderInput2Response:
                    if (_OnLenelReaderInput2Response != null)
                    {
                        var lenelReaderInput2ResponseEventArgs = new SelroLix_Action_LenelReaderInput2ResponseEventArgs(gngAction as SelroLix_Action_LenelReaderInput2Response);
                        _OnLenelReaderInput2Response(this, lenelReaderInput2ResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LENELIntrusionZoneOutputResponse is the last response branch and routes to
                // _OnLenelIntrusionZoneOutputResponse.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELIntrusionZoneOutputResponse:
                    if (_OnLenelIntrusionZoneOutputResponse != null)
                    {
                        var lenelIntrusionZoneOutputResponseEventArgs = new SelroLix_Action_LenelIntrusionZoneOutputResponseEventArgs(gngAction as SelroLix_Action_LenelIntrusionZoneOutputResponse);
                        _OnLenelIntrusionZoneOutputResponse(this, lenelIntrusionZoneOutputResponseEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CustomActionEx routes to _OnCustomActionEx, separate from CustomAction near the
                // top.
                case SelroLix_ActionCode.SelroLix_Actioncode_CustomActionEx:
                    if (_OnCustomActionEx != null)
                    {
                        var customActionExEventArgs = new SelroLix_Action_CustomActionExEventArgs(gngAction as SelroLix_Action_CustomActionEx);
                        _OnCustomActionEx(this, customActionExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GamingMachine routes to _OnGamingMachine with args from the matching cast.
                case SelroLix_ActionCode.SelroLix_Actioncode_GamingMachine:
                    if (_OnGamingMachine != null)
                    {
                        var gamingMachineEventArgs = new SelroLix_Action_GamingMachineEventArgs(gngAction as SelroLix_Action_GamingMachine);
                        _OnGamingMachine(this, gamingMachineEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // POSDataEx routes to _OnPOSDataEx, separate from POSData above.
                case SelroLix_ActionCode.SelroLix_Actioncode_POSDataEx:
                    if (_OnPOSDataEx != null)
                    {
                        var pOSDataExEventArgs = new SelroLix_Action_POSDataExEventArgs(gngAction as SelroLix_Action_POSDataEx);
                        _OnPOSDataEx(this, pOSDataExEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // CameraAreaZoom routes to _OnCameraAreaZoom, separate from the ZoomIn/Out/Stop
                // trio.
                case SelroLix_ActionCode.SelroLix_Actioncode_CameraAreaZoom:
                    if (_OnCameraAreaZoom != null)
                    {
                        var cameraAreaZoomEventArgs = new SelroLix_Action_CameraAreaZoomEventArgs(gngAction as SelroLix_Action_CameraAreaZoom);
                        _OnCameraAreaZoom(this, cameraAreaZoomEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // InfoEvent routes to _OnInfoEvent; local infoEventEventArgs because the name ends
                // in Event.
                case SelroLix_ActionCode.SelroLix_Actioncode_InfoEvent:
                    if (_OnInfoEvent != null)
                    {
                        var infoEventEventArgs = new SelroLix_Action_InfoEventEventArgs(gngAction as SelroLix_Action_InfoEvent);
                        _OnInfoEvent(this, infoEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Here the code is LENELGenericEventEx, but the field, args class and cast target
                // are the LenelGenericEvent names without Ex; keep this pairing when renaming
                // either side.
                case SelroLix_ActionCode.SelroLix_Actioncode_LENELGenericEventEx:
                    if (_OnLenelGenericEvent != null)
                    {
                        var lenelGenericEventEventArgs = new SelroLix_Action_LenelGenericEventEventArgs(gngAction as SelroLix_Action_LenelGenericEvent);
                        _OnLenelGenericEvent(this, lenelGenericEventEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // AxleLoad routes to _OnAxleLoad.
                case SelroLix_ActionCode.SelroLix_Actioncode_AxleLoad:
                    if (_OnAxleLoad != null)
                    {
                        var axleLoadEventArgs = new SelroLix_Action_AxleLoadEventArgs(gngAction as SelroLix_Action_AxleLoad);
                        _OnAxleLoad(this, axleLoadEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // E2VCAAlarm and E2VCAAlarmFinished below are separate; the local
                // e2VCAAlarmEventArgs is unchanged by the first-letter rule because the name
                // starts with a digit-free capital E lowered to e.
                case SelroLix_ActionCode.SelroLix_Actioncode_E2VCAAlarm:
                    if (_OnE2VCAAlarm != null)
                    {
                        var e2VCAAlarmEventArgs = new SelroLix_Action_E2VCAAlarmEventArgs(gngAction as SelroLix_Action_E2VCAAlarm);
                        _OnE2VCAAlarm(this, e2VCAAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // E2VCAAlarmFinished routes to _OnE2VCAAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_E2VCAAlarmFinished:
                    if (_OnE2VCAAlarmFinished != null)
                    {
                        var e2VCAAlarmFinishedEventArgs = new SelroLix_Action_E2VCAAlarmFinishedEventArgs(gngAction as SelroLix_Action_E2VCAAlarmFinished);
                        _OnE2VCAAlarmFinished(this, e2VCAAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // E2VCACounterChanged routes to _OnE2VCACounterChanged; E2VCASetCounterValue below
                // is the separate set code.
                case SelroLix_ActionCode.SelroLix_Actioncode_E2VCACounterChanged:
                    if (_OnE2VCACounterChanged != null)
                    {
                        var e2VCACounterChangedEventArgs = new SelroLix_Action_E2VCACounterChangedEventArgs(gngAction as SelroLix_Action_E2VCACounterChanged);
                        _OnE2VCACounterChanged(this, e2VCACounterChangedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PlazaTransaction routes to _OnPlazaTransaction, placed between the E2VCA codes
                // but unrelated to them at run time.
                case SelroLix_ActionCode.SelroLix_Actioncode_PlazaTransaction:
                    if (_OnPlazaTransaction != null)
                    {
                        var plazaTransactionEventArgs = new SelroLix_Action_PlazaTransactionEventArgs(gngAction as SelroLix_Action_PlazaTransaction);
                        _OnPlazaTransaction(this, plazaTransactionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // E2VCASetCounterValue routes to _OnE2VCASetCounterValue; true means only that a
                // subscriber ran.
                case SelroLix_ActionCode.SelroLix_Actioncode_E2VCASetCounterValue:
                    if (_OnE2VCASetCounterValue != null)
                    {
                        var e2VCASetCounterValueEventArgs = new SelroLix_Action_E2VCASetCounterValueEventArgs(gngAction as SelroLix_Action_E2VCASetCounterValue);
                        _OnE2VCASetCounterValue(this, e2VCASetCounterValueEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // LPRRecognition routes to _OnLPRRecognition, separate from NPRRecognition and
                // LogNPRRecognition.
                case SelroLix_ActionCode.SelroLix_Actioncode_LPRRecognition:
                    if (_OnLPRRecognition != null)
                    {
                        var lPRRecognitionEventArgs = new SelroLix_Action_LPRRecognitionEventArgs(gngAction as SelroLix_Action_LPRRecognition);
                        _OnLPRRecognition(this, lPRRecognitionEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAI codes (Alarm, AlarmFinished, Report, InfoRequest, Info, ObjectCount)
                // each reach their own field.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAIAlarm:
                    if (_OnGTectAIAlarm != null)
                    {
                        var gTectAIAlarmEventArgs = new SelroLix_Action_GTectAIAlarmEventArgs(gngAction as SelroLix_Action_GTectAIAlarm);
                        _OnGTectAIAlarm(this, gTectAIAlarmEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAIAlarmFinished routes to _OnGTectAIAlarmFinished.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAIAlarmFinished:
                    if (_OnGTectAIAlarmFinished != null)
                    {
                        var gTectAIAlarmFinishedEventArgs = new SelroLix_Action_GTectAIAlarmFinishedEventArgs(gngAction as SelroLix_Action_GTectAIAlarmFinished);
                        _OnGTectAIAlarmFinished(this, gTectAIAlarmFinishedEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAIReport routes to _OnGTectAIReport.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAIReport:
                    if (_OnGTectAIReport != null)
                    {
                        var gTectAIReportEventArgs = new SelroLix_Action_GTectAIReportEventArgs(gngAction as SelroLix_Action_GTectAIReport);
                        _OnGTectAIReport(this, gTectAIReportEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAIInfoRequest and GTectAIInfo below are separate; Dispatch does not pair an
                // info action with its request.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAIInfoRequest:
                    if (_OnGTectAIInfoRequest != null)
                    {
                        var gTectAIInfoRequestEventArgs = new SelroLix_Action_GTectAIInfoRequestEventArgs(gngAction as SelroLix_Action_GTectAIInfoRequest);
                        _OnGTectAIInfoRequest(this, gTectAIInfoRequestEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAIInfo routes to _OnGTectAIInfo.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAIInfo:
                    if (_OnGTectAIInfo != null)
                    {
                        var gTectAIInfoEventArgs = new SelroLix_Action_GTectAIInfoEventArgs(gngAction as SelroLix_Action_GTectAIInfo);
                        _OnGTectAIInfo(this, gTectAIInfoEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAIObjectCount routes to _OnGTectAIObjectCount, separate from
                // VCAObjectCount.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAIObjectCount:
                    if (_OnGTectAIObjectCount != null)
                    {
                        var gTectAIObjectCountEventArgs = new SelroLix_Action_GTectAIObjectCountEventArgs(gngAction as SelroLix_Action_GTectAIObjectCount);
                        _OnGTectAIObjectCount(this, gTectAIObjectCountEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // PrePosCallUpOnvif routes to _OnPrePosCallUpOnvif, separate from PrePosCallUp
                // above.
                case SelroLix_ActionCode.SelroLix_Actioncode_PrePosCallUpOnvif:
                    if (_OnPrePosCallUpOnvif != null)
                    {
                        var prePosCallUpOnvifEventArgs = new SelroLix_Action_PrePosCallUpOnvifEventArgs(gngAction as SelroLix_Action_PrePosCallUpOnvif);
                        _OnPrePosCallUpOnvif(this, prePosCallUpOnvifEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // GTectAnalyticsFailoverNotification routes to
                // _OnGTectAnalyticsFailoverNotification, separate from IPCamFailoverNotification.
                case SelroLix_ActionCode.SelroLix_Actioncode_GTectAnalyticsFailoverNotification:
                    if (_OnGTectAnalyticsFailoverNotification != null)
                    {
                        var gTectAnalyticsFailoverNotificationEventArgs = new SelroLix_Action_GTectAnalyticsFailoverNotificationEventArgs(gngAction as SelroLix_Action_GTectAnalyticsFailoverNotification);
                        _OnGTectAnalyticsFailoverNotification(this, gTectAnalyticsFailoverNotificationEventArgs);
                        GC.KeepAlive(this);
                        return true;
                    }
                    else
                        return false;
                // Any code without a case label, including values not named in
                // SelroLix_ActionCode, lands here and yields false, the same result as an
                // unsubscribed code, so callers cannot tell the two apart.
                default:
                    return false;
            }
        }
    }
}
