/*
 * Exposes a series of action events on the dispatcher, each stored in its own backing delegate
 * field and reached through explicit add and remove accessors that combine handlers into, or take
 * them out of, that field. All but the last event have a public raise method that passes the given
 * sender and argument object to every attached handler in the order they were added. Every
 * accessor and raise method ends with GC.KeepAlive(this), which keeps the dispatcher reachable
 * until the delegate work is done, so it cannot be collected part way through a call. No call
 * order is needed: raising with no subscribers does nothing, and a handler added after a raise
 * only sees later raises.
 */
using System;
using ALVEZO.Ellevia.Wrapper.General;
using ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
    namespace ActionDispatcher
    {
        public partial class GngActionDispatcher : IDisposable
        {
/// <summary>
/// Adding appends the handler to the multicast delegate in the backing field, and removing drops
/// its last matching occurrence. For example, subscribing handler H twice and then removing it once
/// leaves H attached a single time, so one raise calls H once. Removing a handler that was never
/// added leaves the field as it was.
/// </summary>
public event SelroLix_Action_VCSetAudioLevelEventHandler OnVCSetAudioLevel{add { _OnVCSetAudioLevel += value; GC.KeepAlive(this);} remove { _OnVCSetAudioLevel -= value; GC.KeepAlive(this);}}
/// <summary>
/// The backing delegate is invoked only when it is not null. While no handler is attached the
/// field is null, and the call does nothing.
/// </summary>
public void raise_OnVCSetAudioLevel ( object sender, SelroLix_Action_VCSetAudioLevelEventArgs e){_OnVCSetAudioLevel?.Invoke( sender,  e); GC.KeepAlive(this);}
/// <summary>
/// Subscribing the same handler twice means it runs twice per raise, because delegate combination
/// does not check for duplicates.
/// </summary>
public event SelroLix_Action_VCShowViewerTextEventHandler OnVCShowViewerText{add { _OnVCShowViewerText += value; GC.KeepAlive(this);} remove { _OnVCShowViewerText -= value; GC.KeepAlive(this);}}
/// <summary>
/// The event args instance is not copied, so each handler receives the same object; anything one
/// handler sets on it can be seen by the handlers after it in the same raise.
/// </summary>
public void raise_OnVCShowViewerText ( object sender, SelroLix_Action_VCShowViewerTextEventArgs e){_OnVCShowViewerText?.Invoke( sender,  e); GC.KeepAlive(this);}
/// <summary>
/// The accessor only combines the handler into the field. The handler itself is not called until a
/// matching raise method runs.
/// </summary>
public event SelroLix_Action_VCStretchModeEventHandler OnVCStretchMode{add { _OnVCStretchMode += value; GC.KeepAlive(this);} remove { _OnVCStretchMode -= value; GC.KeepAlive(this);}}
/// <summary>
/// The field is read once by the null-conditional call, so the delegate taken at that moment is the
/// one invoked, even if handlers are added or removed while it runs.
/// </summary>
public void raise_OnVCStretchMode ( object sender, SelroLix_Action_VCStretchModeEventArgs e){_OnVCStretchMode?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VehicleMovingEventHandler OnVehicleMoving{add { _OnVehicleMoving += value; GC.KeepAlive(this);} remove { _OnVehicleMoving -= value; GC.KeepAlive(this);}}
/// <summary>
/// If a handler throws, the exception propagates to the caller of this method, the handlers after
/// it in the list are skipped, and the GC.KeepAlive call after the invocation is not reached.
/// </summary>
public void raise_OnVehicleMoving ( object sender, SelroLix_Action_VehicleMovingEventArgs e){_OnVehicleMoving?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VehicleStopEventHandler OnVehicleStop{add { _OnVehicleStop += value; GC.KeepAlive(this);} remove { _OnVehicleStop -= value; GC.KeepAlive(this);}}
/// <summary>
/// The sender is passed on exactly as given, so handlers see whatever object the caller chose, not
/// necessarily this dispatcher.
/// </summary>
public void raise_OnVehicleStop ( object sender, SelroLix_Action_VehicleStopEventArgs e){_OnVehicleStop?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoContrastDetectedEventHandler OnVideoContrastDetected{add { _OnVideoContrastDetected += value; GC.KeepAlive(this);} remove { _OnVideoContrastDetected -= value; GC.KeepAlive(this);}}
/// <summary>
/// Handlers run synchronously on the thread that calls this method, one after another, and the
/// method returns only once the last of them has finished.
/// </summary>
public void raise_OnVideoContrastDetected ( object sender, SelroLix_Action_VideoContrastDetectedEventArgs e){_OnVideoContrastDetected?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoContrastFailedEventHandler OnVideoContrastFailed{add { _OnVideoContrastFailed += value; GC.KeepAlive(this);} remove { _OnVideoContrastFailed -= value; GC.KeepAlive(this);}}
public void raise_OnVideoContrastFailed ( object sender, SelroLix_Action_VideoContrastFailedEventArgs e){_OnVideoContrastFailed?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoInterruptedEventHandler OnVideoInterrupted{add { _OnVideoInterrupted += value; GC.KeepAlive(this);} remove { _OnVideoInterrupted -= value; GC.KeepAlive(this);}}
/// <summary>
/// Delegates are immutable, so removing a handler from inside another handler during this raise
/// does not stop it from being called in this round. The removal applies from the next raise
/// onward.
/// </summary>
public void raise_OnVideoInterrupted ( object sender, SelroLix_Action_VideoInterruptedEventArgs e){_OnVideoInterrupted?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoRestoredEventHandler OnVideoRestored{add { _OnVideoRestored += value; GC.KeepAlive(this);} remove { _OnVideoRestored -= value; GC.KeepAlive(this);}}
public void raise_OnVideoRestored ( object sender, SelroLix_Action_VideoRestoredEventArgs e){_OnVideoRestored?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoResultEventHandler OnVideoResult{add { _OnVideoResult += value; GC.KeepAlive(this);} remove { _OnVideoResult -= value; GC.KeepAlive(this);}}
/// <summary>
/// With two handlers A then B attached, this call runs A and then B with the same sender and args;
/// if A was added again later, the order becomes A, B, A.
/// </summary>
public void raise_OnVideoResult ( object sender, SelroLix_Action_VideoResultEventArgs e){_OnVideoResult?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoSetImageBrightnessEventHandler OnVideoSetImageBrightness{add { _OnVideoSetImageBrightness += value; GC.KeepAlive(this);} remove { _OnVideoSetImageBrightness -= value; GC.KeepAlive(this);}}
public void raise_OnVideoSetImageBrightness ( object sender, SelroLix_Action_VideoSetImageBrightnessEventArgs e){_OnVideoSetImageBrightness?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoSetImageContrastEventHandler OnVideoSetImageContrast{add { _OnVideoSetImageContrast += value; GC.KeepAlive(this);} remove { _OnVideoSetImageContrast -= value; GC.KeepAlive(this);}}
public void raise_OnVideoSetImageContrast ( object sender, SelroLix_Action_VideoSetImageContrastEventArgs e){_OnVideoSetImageContrast?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoSetImageSaturationEventHandler OnVideoSetImageSaturation{add { _OnVideoSetImageSaturation += value; GC.KeepAlive(this);} remove { _OnVideoSetImageSaturation -= value; GC.KeepAlive(this);}}
/// <summary>
/// Calling this before any subscription is harmless, because the backing field is still null and
/// the null-conditional invoke skips the call entirely.
/// </summary>
public void raise_OnVideoSetImageSaturation ( object sender, SelroLix_Action_VideoSetImageSaturationEventArgs e){_OnVideoSetImageSaturation?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoSourceChangedEventHandler OnVideoSourceChanged{add { _OnVideoSourceChanged += value; GC.KeepAlive(this);} remove { _OnVideoSourceChanged -= value; GC.KeepAlive(this);}}
public void raise_OnVideoSourceChanged ( object sender, SelroLix_Action_VideoSourceChangedEventArgs e){_OnVideoSourceChanged?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoSyncDetectedEventHandler OnVideoSyncDetected{add { _OnVideoSyncDetected += value; GC.KeepAlive(this);} remove { _OnVideoSyncDetected -= value; GC.KeepAlive(this);}}
public void raise_OnVideoSyncDetected ( object sender, SelroLix_Action_VideoSyncDetectedEventArgs e){_OnVideoSyncDetected?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_VideoSyncFailedEventHandler OnVideoSyncFailed{add { _OnVideoSyncFailed += value; GC.KeepAlive(this);} remove { _OnVideoSyncFailed -= value; GC.KeepAlive(this);}}
public void raise_OnVideoSyncFailed ( object sender, SelroLix_Action_VideoSyncFailedEventArgs e){_OnVideoSyncFailed?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerChangeSceneEventHandler OnViewerChangeScene{add { _OnViewerChangeScene += value; GC.KeepAlive(this);} remove { _OnViewerChangeScene -= value; GC.KeepAlive(this);}}
/// <summary>
/// A handler that removes itself while this raise is running is still called for the rest of this
/// raise, since the invocation list was taken before any handler ran.
/// </summary>
public void raise_OnViewerChangeScene ( object sender, SelroLix_Action_ViewerChangeSceneEventArgs e){_OnViewerChangeScene?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerClearEventHandler OnViewerClear{add { _OnViewerClear += value; GC.KeepAlive(this);} remove { _OnViewerClear -= value; GC.KeepAlive(this);}}
public void raise_OnViewerClear ( object sender, SelroLix_Action_ViewerClearEventArgs e){_OnViewerClear?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerClearedEventHandler OnViewerCleared{add { _OnViewerCleared += value; GC.KeepAlive(this);} remove { _OnViewerCleared -= value; GC.KeepAlive(this);}}
public void raise_OnViewerCleared ( object sender, SelroLix_Action_ViewerClearedEventArgs e){_OnViewerCleared?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerClearSceneEventHandler OnViewerClearScene{add { _OnViewerClearScene += value; GC.KeepAlive(this);} remove { _OnViewerClearScene -= value; GC.KeepAlive(this);}}
public void raise_OnViewerClearScene ( object sender, SelroLix_Action_ViewerClearSceneEventArgs e){_OnViewerClearScene?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerClearTextOutputEventHandler OnViewerClearTextOutput{add { _OnViewerClearTextOutput += value; GC.KeepAlive(this);} remove { _OnViewerClearTextOutput -= value; GC.KeepAlive(this);}}
public void raise_OnViewerClearTextOutput ( object sender, SelroLix_Action_ViewerClearTextOutputEventArgs e){_OnViewerClearTextOutput?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerConnectEventHandler OnViewerConnect{add { _OnViewerConnect += value; GC.KeepAlive(this);} remove { _OnViewerConnect -= value; GC.KeepAlive(this);}}
/// <summary>
/// The dispatcher stays reachable until the invocation has returned, because the GC.KeepAlive call
/// comes after it.
/// </summary>
public void raise_OnViewerConnect ( object sender, SelroLix_Action_ViewerConnectEventArgs e){_OnViewerConnect?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerConnectedEventHandler OnViewerConnected{add { _OnViewerConnected += value; GC.KeepAlive(this);} remove { _OnViewerConnected -= value; GC.KeepAlive(this);}}
public void raise_OnViewerConnected ( object sender, SelroLix_Action_ViewerConnectedEventArgs e){_OnViewerConnected?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerConnectLiveEventHandler OnViewerConnectLive{add { _OnViewerConnectLive += value; GC.KeepAlive(this);} remove { _OnViewerConnectLive -= value; GC.KeepAlive(this);}}
public void raise_OnViewerConnectLive ( object sender, SelroLix_Action_ViewerConnectLiveEventArgs e){_OnViewerConnectLive?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerExportPictureEventHandler OnViewerExportPicture{add { _OnViewerExportPicture += value; GC.KeepAlive(this);} remove { _OnViewerExportPicture -= value; GC.KeepAlive(this);}}
/// <summary>
/// The return value of each handler is not used, and the method returns nothing, so handlers can
/// only report back by changing the args object or through their own state.
/// </summary>
public void raise_OnViewerExportPicture ( object sender, SelroLix_Action_ViewerExportPictureEventArgs e){_OnViewerExportPicture?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerJumpByTimeEventHandler OnViewerJumpByTime{add { _OnViewerJumpByTime += value; GC.KeepAlive(this);} remove { _OnViewerJumpByTime -= value; GC.KeepAlive(this);}}
public void raise_OnViewerJumpByTime ( object sender, SelroLix_Action_ViewerJumpByTimeEventArgs e){_OnViewerJumpByTime?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerMaximizeEventHandler OnViewerMaximize{add { _OnViewerMaximize += value; GC.KeepAlive(this);} remove { _OnViewerMaximize -= value; GC.KeepAlive(this);}}
public void raise_OnViewerMaximize ( object sender, SelroLix_Action_ViewerMaximizeEventArgs e){_OnViewerMaximize?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerPlayFromTimeEventHandler OnViewerPlayFromTime{add { _OnViewerPlayFromTime += value; GC.KeepAlive(this);} remove { _OnViewerPlayFromTime -= value; GC.KeepAlive(this);}}
public void raise_OnViewerPlayFromTime ( object sender, SelroLix_Action_ViewerPlayFromTimeEventArgs e){_OnViewerPlayFromTime?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerPlayModeChangedEventHandler OnViewerPlayModeChanged{add { _OnViewerPlayModeChanged += value; GC.KeepAlive(this);} remove { _OnViewerPlayModeChanged -= value; GC.KeepAlive(this);}}
/// <summary>
/// Each handler receives the same sender and args; none of them is given a copy.
/// </summary>
public void raise_OnViewerPlayModeChanged ( object sender, SelroLix_Action_ViewerPlayModeChangedEventArgs e){_OnViewerPlayModeChanged?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerPrintPictureEventHandler OnViewerPrintPicture{add { _OnViewerPrintPicture += value; GC.KeepAlive(this);} remove { _OnViewerPrintPicture -= value; GC.KeepAlive(this);}}
public void raise_OnViewerPrintPicture ( object sender, SelroLix_Action_ViewerPrintPictureEventArgs e){_OnViewerPrintPicture?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerSelectEventHandler OnViewerSelect{add { _OnViewerSelect += value; GC.KeepAlive(this);} remove { _OnViewerSelect -= value; GC.KeepAlive(this);}}
public void raise_OnViewerSelect ( object sender, SelroLix_Action_ViewerSelectEventArgs e){_OnViewerSelect?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerSelectionChangedEventHandler OnViewerSelectionChanged{add { _OnViewerSelectionChanged += value; GC.KeepAlive(this);} remove { _OnViewerSelectionChanged -= value; GC.KeepAlive(this);}}
/// <summary>
/// Removing all handlers sets the backing field back to null, and from then on this call does
/// nothing until a handler is added again.
/// </summary>
public void raise_OnViewerSelectionChanged ( object sender, SelroLix_Action_ViewerSelectionChangedEventArgs e){_OnViewerSelectionChanged?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerSetPlayModeEventHandler OnViewerSetPlayMode{add { _OnViewerSetPlayMode += value; GC.KeepAlive(this);} remove { _OnViewerSetPlayMode -= value; GC.KeepAlive(this);}}
public void raise_OnViewerSetPlayMode ( object sender, SelroLix_Action_ViewerSetPlayModeEventArgs e){_OnViewerSetPlayMode?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerShowAlarmByInstanceEventHandler OnViewerShowAlarmByInstance{add { _OnViewerShowAlarmByInstance += value; GC.KeepAlive(this);} remove { _OnViewerShowAlarmByInstance -= value; GC.KeepAlive(this);}}
/// <summary>
/// Exceptions are not caught here: a handler that throws ends the raise, and the handlers after it
/// in the list are not called.
/// </summary>
public void raise_OnViewerShowAlarmByInstance ( object sender, SelroLix_Action_ViewerShowAlarmByInstanceEventArgs e){_OnViewerShowAlarmByInstance?.Invoke( sender,  e); GC.KeepAlive(this);}
public event SelroLix_Action_ViewerShowAlarmByKeyEventHandler OnViewerShowAlarmByKey{add { _OnViewerShowAlarmByKey += value; GC.KeepAlive(this);} remove { _OnViewerShowAlarmByKey -= value; GC.KeepAlive(this);}}
public void raise_OnViewerShowAlarmByKey ( object sender, SelroLix_Action_ViewerShowAlarmByKeyEventArgs e){_OnViewerShowAlarmByKey?.Invoke( sender,  e); GC.KeepAlive(this);}
/// <summary>
/// The accessors follow the same add, remove and GC.KeepAlive pattern as the events above, keeping
/// the dispatcher alive until the change to the delegate field is finished.
/// </summary>
public event SelroLix_Action_ViewerShowAlarmByTypeEventHandler OnViewerShowAlarmByType{add { _OnViewerShowAlarmByType += value; GC.KeepAlive(this);} remove { _OnViewerShowAlarmByType -= value; GC.KeepAlive(this);}}
        }
    }
}
