/*
 * Exposes a run of dispatcher events, each with explicit add and remove accessors over its own
 * private delegate field; most are paired with a public raise_ method that fires the event.
 * Subscribing folds a handler into the field's invocation list with Delegate.Combine, and
 * unsubscribing takes it out with Delegate.Remove. Raising invokes whatever list the last add or
 * remove stored, synchronously on the caller's thread. Every accessor and raise method ends with
 * GC.KeepAlive(this), which keeps the dispatcher instance reachable until that call's work is
 * done.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class GngActionDispatcher : IDisposable
	{
		/// <summary>
		/// Raises the event to every handler subscribed to OnPrePosCallUpOnvif, in subscription
		/// order, on the caller's thread. If no handler is subscribed, the field is null and
		/// nothing happens.
		/// </summary>
		public void raise_OnPrePosCallUpOnvif(object sender, SelroLix_Action_PrePosCallUpOnvifEventArgs e)
		{
			// The null-conditional reads the field once and invokes that snapshot. A handler
			// removed on another thread between the read and the call therefore cannot cause a
			// NullReferenceException, but it may still run this one last time.
			_OnPrePosCallUpOnvif?.Invoke(sender, e);
			// Placed after the invoke so the dispatcher stays reachable until every handler has
			// returned. Without it, the runtime may treat this instance as no longer used once the
			// field has been read, even while handlers are still running.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The explicit accessors replace the compiler-generated ones, so each add and remove also
		/// calls GC.KeepAlive. The backing field _OnPrePosClear holds the whole invocation list;
		/// null means no subscribers.
		/// </summary>
		public event SelroLix_Action_PrePosClearEventHandler OnPrePosClear
		{
			// Delegates are immutable, so Delegate.Combine returns a new delegate with value
			// appended at the end. The cast restores the handler type from the Delegate result and
			// cannot fail, because both inputs share that type. Combining into a null field
			// returns value itself, and adding null leaves the list unchanged.
			add { _OnPrePosClear = (SelroLix_Action_PrePosClearEventHandler)Delegate.Combine(_OnPrePosClear, value); GC.KeepAlive(this); } 
			// Delegate.Remove takes out the last occurrence of the handler. Removing a handler
			// that was never added leaves the list unchanged. Removing the only handler sets the
			// field back to null, so a later raise does nothing until someone subscribes again.
			remove { _OnPrePosClear = (SelroLix_Action_PrePosClearEventHandler)Delegate.Remove(_OnPrePosClear, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Same contract as every raise_ method: handlers run synchronously in subscription order,
		/// and with no subscriber nothing happens.
		/// </summary>
		public void raise_OnPrePosClear(object sender, SelroLix_Action_PrePosClearEventArgs e)
		{
			// Every handler receives the same sender and e objects, one after another. If a
			// handler throws, the exception propagates to the caller of raise_OnPrePosClear, and
			// the handlers later in the list do not run for that raise.
			_OnPrePosClear?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Duplicates are kept. Subscribing handler A, then B, then A again gives the list A, B, A,
		/// and one raise_OnPrePosSave then runs A, B, A in that order.
		/// </summary>
		public event SelroLix_Action_PrePosSaveEventHandler OnPrePosSave
		{
			add { _OnPrePosSave = (SelroLix_Action_PrePosSaveEventHandler)Delegate.Combine(_OnPrePosSave, value); GC.KeepAlive(this); } 
			// Continuing that example, removing A once from A, B, A leaves A, B. A still runs once
			// per raise until it is removed a second time.
			remove { _OnPrePosSave = (SelroLix_Action_PrePosSaveEventHandler)Delegate.Remove(_OnPrePosSave, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnPrePosSave has no subscribers.
		/// </summary>
		public void raise_OnPrePosSave(object sender, SelroLix_Action_PrePosSaveEventArgs e)
		{
			// The invocation list is fixed at the moment the field is read. A handler that
			// subscribes or unsubscribes during this call therefore changes only the next raise,
			// not the one in progress.
			_OnPrePosSave?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same add, remove and raise pattern as the events above. Each event has its own
		/// backing field, so subscribing here never affects which handlers run for any other event.
		/// </summary>
		public event SelroLix_Action_RedundantPowerFailureEventHandler OnRedundantPowerFailure
		{
			// Combine builds a new list and stores it back in the field. A raise already in
			// progress keeps the list it started with, and the new handler first runs on the
			// following raise.
			add { _OnRedundantPowerFailure = (SelroLix_Action_RedundantPowerFailureEventHandler)Delegate.Combine(_OnRedundantPowerFailure, value); GC.KeepAlive(this); } 
			remove { _OnRedundantPowerFailure = (SelroLix_Action_RedundantPowerFailureEventHandler)Delegate.Remove(_OnRedundantPowerFailure, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnRedundantPowerFailure has no subscribers.
		/// </summary>
		public void raise_OnRedundantPowerFailure(object sender, SelroLix_Action_RedundantPowerFailureEventArgs e)
		{
			// If e is a mutable object, whatever one handler writes into it is visible to the
			// handlers after it in the same raise, because all of them receive the same instance.
			_OnRedundantPowerFailure?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_RedundantPowerOkEventHandler OnRedundantPowerOk
		{
			add { _OnRedundantPowerOk = (SelroLix_Action_RedundantPowerOkEventHandler)Delegate.Combine(_OnRedundantPowerOk, value); GC.KeepAlive(this); } 
			remove { _OnRedundantPowerOk = (SelroLix_Action_RedundantPowerOkEventHandler)Delegate.Remove(_OnRedundantPowerOk, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnRedundantPowerOk has no subscribers.
		/// </summary>
		public void raise_OnRedundantPowerOk(object sender, SelroLix_Action_RedundantPowerOkEventArgs e)
		{
			// sender is passed through exactly as given; nothing here substitutes this. The caller
			// decides what handlers see as the source, and a null sender reaches them as null.
			_OnRedundantPowerOk?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_RemovedObjectEventHandler OnRemovedObject
		{
			add { _OnRemovedObject = (SelroLix_Action_RemovedObjectEventHandler)Delegate.Combine(_OnRemovedObject, value); GC.KeepAlive(this); } 
			remove { _OnRemovedObject = (SelroLix_Action_RemovedObjectEventHandler)Delegate.Remove(_OnRemovedObject, value); GC.KeepAlive(this); }
		}

		public void raise_OnRemovedObject(object sender, SelroLix_Action_RemovedObjectEventArgs e)
		{
			// With no subscribers, the call costs only the field read and the KeepAlive. The
			// caller has still built e beforehand, even though no handler will see it.
			_OnRemovedObject?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_ReplicationFinishedEventHandler OnReplicationFinished
		{
			// If value is itself a multicast delegate, Combine appends its entire invocation list
			// in order. Adding a two-handler delegate X, Y to a list holding A therefore gives A,
			// X, Y.
			add { _OnReplicationFinished = (SelroLix_Action_ReplicationFinishedEventHandler)Delegate.Combine(_OnReplicationFinished, value); GC.KeepAlive(this); } 
			// Removing a multicast value takes out the last contiguous run matching its whole
			// list. If no such run exists, for example because the same handlers are not adjacent
			// in that order, the list stays as it was.
			remove { _OnReplicationFinished = (SelroLix_Action_ReplicationFinishedEventHandler)Delegate.Remove(_OnReplicationFinished, value); GC.KeepAlive(this); }
		}

		public void raise_OnReplicationFinished(object sender, SelroLix_Action_ReplicationFinishedEventArgs e)
		{
			_OnReplicationFinished?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_ReplicationProgressEventHandler OnReplicationProgress
		{
			add { _OnReplicationProgress = (SelroLix_Action_ReplicationProgressEventHandler)Delegate.Combine(_OnReplicationProgress, value); GC.KeepAlive(this); } 
			remove { _OnReplicationProgress = (SelroLix_Action_ReplicationProgressEventHandler)Delegate.Remove(_OnReplicationProgress, value); GC.KeepAlive(this); }
		}

		public void raise_OnReplicationProgress(object sender, SelroLix_Action_ReplicationProgressEventArgs e)
		{
			// Every raise walks the whole list synchronously. A slow handler delays the caller and
			// every handler after it, since nothing here hands work to another thread.
			_OnReplicationProgress?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_ReplicationStartedEventHandler OnReplicationStarted
		{
			// Handlers run in the order they were added. Code that needs one handler to see state
			// set by another must subscribe them in that order.
			add { _OnReplicationStarted = (SelroLix_Action_ReplicationStartedEventHandler)Delegate.Combine(_OnReplicationStarted, value); GC.KeepAlive(this); } 
			remove { _OnReplicationStarted = (SelroLix_Action_ReplicationStartedEventHandler)Delegate.Remove(_OnReplicationStarted, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnReplicationStarted has no subscribers.
		/// </summary>
		public void raise_OnReplicationStarted(object sender, SelroLix_Action_ReplicationStartedEventArgs e)
		{
			_OnReplicationStarted?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_ReplicationStoppedEventHandler OnReplicationStopped
		{
			add { _OnReplicationStopped = (SelroLix_Action_ReplicationStoppedEventHandler)Delegate.Combine(_OnReplicationStopped, value); GC.KeepAlive(this); } 
			remove { _OnReplicationStopped = (SelroLix_Action_ReplicationStoppedEventHandler)Delegate.Remove(_OnReplicationStopped, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnReplicationStopped has no subscribers.
		/// </summary>
		public void raise_OnReplicationStopped(object sender, SelroLix_Action_ReplicationStoppedEventArgs e)
		{
			// A handler that calls raise_OnReplicationStopped again re-enters this method on the
			// same thread and runs the full list recursively. Nothing here guards against that
			// recursion.
			_OnReplicationStopped?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_ResetMainboardEventHandler OnResetMainboard
		{
			// The raise methods are public, so any code holding the dispatcher can fire
			// OnResetMainboard, not only the code that subscribes to it.
			add { _OnResetMainboard = (SelroLix_Action_ResetMainboardEventHandler)Delegate.Combine(_OnResetMainboard, value); GC.KeepAlive(this); } 
			remove { _OnResetMainboard = (SelroLix_Action_ResetMainboardEventHandler)Delegate.Remove(_OnResetMainboard, value); GC.KeepAlive(this); }
		}

		public void raise_OnResetMainboard(object sender, SelroLix_Action_ResetMainboardEventArgs e)
		{
			_OnResetMainboard?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SafebagCloseEventHandler OnSafebagClose
		{
			// Assigning the Combine result back to the field is what subscribes the handler.
			// Calling Delegate.Combine without the assignment would build the new list and then
			// discard it.
			add { _OnSafebagClose = (SelroLix_Action_SafebagCloseEventHandler)Delegate.Combine(_OnSafebagClose, value); GC.KeepAlive(this); } 
			remove { _OnSafebagClose = (SelroLix_Action_SafebagCloseEventHandler)Delegate.Remove(_OnSafebagClose, value); GC.KeepAlive(this); }
		}

		public void raise_OnSafebagClose(object sender, SelroLix_Action_SafebagCloseEventArgs e)
		{
			_OnSafebagClose?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SafebagDataEventHandler OnSafebagData
		{
			add { _OnSafebagData = (SelroLix_Action_SafebagDataEventHandler)Delegate.Combine(_OnSafebagData, value); GC.KeepAlive(this); } 
			// Remove matches delegates by target object and method. A new delegate made from the
			// same method on the same instance removes the earlier subscription, but a separately
			// written lambda is a different method and does not match.
			remove { _OnSafebagData = (SelroLix_Action_SafebagDataEventHandler)Delegate.Remove(_OnSafebagData, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSafebagData has no subscribers.
		/// </summary>
		public void raise_OnSafebagData(object sender, SelroLix_Action_SafebagDataEventArgs e)
		{
			// A raise with no subscribers and one whose every handler has been removed behave the
			// same: the field is null, so nothing is invoked.
			_OnSafebagData?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SafebagOpenEventHandler OnSafebagOpen
		{
			add { _OnSafebagOpen = (SelroLix_Action_SafebagOpenEventHandler)Delegate.Combine(_OnSafebagOpen, value); GC.KeepAlive(this); } 
			remove { _OnSafebagOpen = (SelroLix_Action_SafebagOpenEventHandler)Delegate.Remove(_OnSafebagOpen, value); GC.KeepAlive(this); }
		}

		public void raise_OnSafebagOpen(object sender, SelroLix_Action_SafebagOpenEventArgs e)
		{
			_OnSafebagOpen?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SafebagPassingOfRiskDataEventHandler OnSafebagPassingOfRiskData
		{
			add { _OnSafebagPassingOfRiskData = (SelroLix_Action_SafebagPassingOfRiskDataEventHandler)Delegate.Combine(_OnSafebagPassingOfRiskData, value); GC.KeepAlive(this); } 
			remove { _OnSafebagPassingOfRiskData = (SelroLix_Action_SafebagPassingOfRiskDataEventHandler)Delegate.Remove(_OnSafebagPassingOfRiskData, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSafebagPassingOfRiskData has no subscribers.
		/// </summary>
		public void raise_OnSafebagPassingOfRiskData(object sender, SelroLix_Action_SafebagPassingOfRiskDataEventArgs e)
		{
			_OnSafebagPassingOfRiskData?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SafebagPassingOfRiskStartEventHandler OnSafebagPassingOfRiskStart
		{
			add { _OnSafebagPassingOfRiskStart = (SelroLix_Action_SafebagPassingOfRiskStartEventHandler)Delegate.Combine(_OnSafebagPassingOfRiskStart, value); GC.KeepAlive(this); } 
			remove { _OnSafebagPassingOfRiskStart = (SelroLix_Action_SafebagPassingOfRiskStartEventHandler)Delegate.Remove(_OnSafebagPassingOfRiskStart, value); GC.KeepAlive(this); }
		}

		public void raise_OnSafebagPassingOfRiskStart(object sender, SelroLix_Action_SafebagPassingOfRiskStartEventArgs e)
		{
			_OnSafebagPassingOfRiskStart?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SafebagPassingOfRiskStopEventHandler OnSafebagPassingOfRiskStop
		{
			// Read-modify-write of the field: the current list is read, a new one is built, and
			// the result is stored. The GC.KeepAlive after the store keeps the instance reachable
			// through that whole sequence.
			add { _OnSafebagPassingOfRiskStop = (SelroLix_Action_SafebagPassingOfRiskStopEventHandler)Delegate.Combine(_OnSafebagPassingOfRiskStop, value); GC.KeepAlive(this); } 
			remove { _OnSafebagPassingOfRiskStop = (SelroLix_Action_SafebagPassingOfRiskStopEventHandler)Delegate.Remove(_OnSafebagPassingOfRiskStop, value); GC.KeepAlive(this); }
		}

		public void raise_OnSafebagPassingOfRiskStop(object sender, SelroLix_Action_SafebagPassingOfRiskStopEventArgs e)
		{
			_OnSafebagPassingOfRiskStop?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SceneStoreModificationEventHandler OnSceneStoreModification
		{
			add { _OnSceneStoreModification = (SelroLix_Action_SceneStoreModificationEventHandler)Delegate.Combine(_OnSceneStoreModification, value); GC.KeepAlive(this); } 
			remove { _OnSceneStoreModification = (SelroLix_Action_SceneStoreModificationEventHandler)Delegate.Remove(_OnSceneStoreModification, value); GC.KeepAlive(this); }
		}

		public void raise_OnSceneStoreModification(object sender, SelroLix_Action_SceneStoreModificationEventArgs e)
		{
			_OnSceneStoreModification?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SensorAlarmFinishedEventHandler OnSensorAlarmFinished
		{
			add { _OnSensorAlarmFinished = (SelroLix_Action_SensorAlarmFinishedEventHandler)Delegate.Combine(_OnSensorAlarmFinished, value); GC.KeepAlive(this); } 
			remove { _OnSensorAlarmFinished = (SelroLix_Action_SensorAlarmFinishedEventHandler)Delegate.Remove(_OnSensorAlarmFinished, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSensorAlarmFinished has no subscribers.
		/// </summary>
		public void raise_OnSensorAlarmFinished(object sender, SelroLix_Action_SensorAlarmFinishedEventArgs e)
		{
			_OnSensorAlarmFinished?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SensorAudioAlarmEventHandler OnSensorAudioAlarm
		{
			add { _OnSensorAudioAlarm = (SelroLix_Action_SensorAudioAlarmEventHandler)Delegate.Combine(_OnSensorAudioAlarm, value); GC.KeepAlive(this); } 
			remove { _OnSensorAudioAlarm = (SelroLix_Action_SensorAudioAlarmEventHandler)Delegate.Remove(_OnSensorAudioAlarm, value); GC.KeepAlive(this); }
		}

		public void raise_OnSensorAudioAlarm(object sender, SelroLix_Action_SensorAudioAlarmEventArgs e)
		{
			_OnSensorAudioAlarm?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SensorInhibitAlarmFinishedEventHandler OnSensorInhibitAlarmFinished
		{
			add { _OnSensorInhibitAlarmFinished = (SelroLix_Action_SensorInhibitAlarmFinishedEventHandler)Delegate.Combine(_OnSensorInhibitAlarmFinished, value); GC.KeepAlive(this); } 
			remove { _OnSensorInhibitAlarmFinished = (SelroLix_Action_SensorInhibitAlarmFinishedEventHandler)Delegate.Remove(_OnSensorInhibitAlarmFinished, value); GC.KeepAlive(this); }
		}

		public void raise_OnSensorInhibitAlarmFinished(object sender, SelroLix_Action_SensorInhibitAlarmFinishedEventArgs e)
		{
			// Any value a handler returns is not used here. The raise method itself returns
			// nothing, so results can reach the caller only through objects such as e.
			_OnSensorInhibitAlarmFinished?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SensorInhibitVideoAlarmExEventHandler OnSensorInhibitVideoAlarmEx
		{
			add { _OnSensorInhibitVideoAlarmEx = (SelroLix_Action_SensorInhibitVideoAlarmExEventHandler)Delegate.Combine(_OnSensorInhibitVideoAlarmEx, value); GC.KeepAlive(this); } 
			remove { _OnSensorInhibitVideoAlarmEx = (SelroLix_Action_SensorInhibitVideoAlarmExEventHandler)Delegate.Remove(_OnSensorInhibitVideoAlarmEx, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSensorInhibitVideoAlarmEx has no subscribers.
		/// </summary>
		public void raise_OnSensorInhibitVideoAlarmEx(object sender, SelroLix_Action_SensorInhibitVideoAlarmExEventArgs e)
		{
			_OnSensorInhibitVideoAlarmEx?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SensorVideoAlarmExEventHandler OnSensorVideoAlarmEx
		{
			add { _OnSensorVideoAlarmEx = (SelroLix_Action_SensorVideoAlarmExEventHandler)Delegate.Combine(_OnSensorVideoAlarmEx, value); GC.KeepAlive(this); } 
			remove { _OnSensorVideoAlarmEx = (SelroLix_Action_SensorVideoAlarmExEventHandler)Delegate.Remove(_OnSensorVideoAlarmEx, value); GC.KeepAlive(this); }
		}

		public void raise_OnSensorVideoAlarmEx(object sender, SelroLix_Action_SensorVideoAlarmExEventArgs e)
		{
			_OnSensorVideoAlarmEx?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetCameraTextEventHandler OnSetCameraText
		{
			add { _OnSetCameraText = (SelroLix_Action_SetCameraTextEventHandler)Delegate.Combine(_OnSetCameraText, value); GC.KeepAlive(this); } 
			remove { _OnSetCameraText = (SelroLix_Action_SetCameraTextEventHandler)Delegate.Remove(_OnSetCameraText, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetCameraText(object sender, SelroLix_Action_SetCameraTextEventArgs e)
		{
			_OnSetCameraText?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetChannelParameterEventHandler OnSetChannelParameter
		{
			add { _OnSetChannelParameter = (SelroLix_Action_SetChannelParameterEventHandler)Delegate.Combine(_OnSetChannelParameter, value); GC.KeepAlive(this); } 
			remove { _OnSetChannelParameter = (SelroLix_Action_SetChannelParameterEventHandler)Delegate.Remove(_OnSetChannelParameter, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetChannelParameter(object sender, SelroLix_Action_SetChannelParameterEventArgs e)
		{
			_OnSetChannelParameter?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetClientVCAEventHandler OnSetClientVCA
		{
			// Adding then removing the same handler restores the list's previous contents. If the
			// list was empty before, the field goes back to null.
			add { _OnSetClientVCA = (SelroLix_Action_SetClientVCAEventHandler)Delegate.Combine(_OnSetClientVCA, value); GC.KeepAlive(this); } 
			remove { _OnSetClientVCA = (SelroLix_Action_SetClientVCAEventHandler)Delegate.Remove(_OnSetClientVCA, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetClientVCA(object sender, SelroLix_Action_SetClientVCAEventArgs e)
		{
			_OnSetClientVCA?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetClockEventHandler OnSetClock
		{
			add { _OnSetClock = (SelroLix_Action_SetClockEventHandler)Delegate.Combine(_OnSetClock, value); GC.KeepAlive(this); } 
			remove { _OnSetClock = (SelroLix_Action_SetClockEventHandler)Delegate.Remove(_OnSetClock, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSetClock has no subscribers.
		/// </summary>
		public void raise_OnSetClock(object sender, SelroLix_Action_SetClockEventArgs e)
		{
			_OnSetClock?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetDigitalOutputEventHandler OnSetDigitalOutput
		{
			add { _OnSetDigitalOutput = (SelroLix_Action_SetDigitalOutputEventHandler)Delegate.Combine(_OnSetDigitalOutput, value); GC.KeepAlive(this); } 
			remove { _OnSetDigitalOutput = (SelroLix_Action_SetDigitalOutputEventHandler)Delegate.Remove(_OnSetDigitalOutput, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetDigitalOutput(object sender, SelroLix_Action_SetDigitalOutputEventArgs e)
		{
			_OnSetDigitalOutput?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetExportMarkerEventHandler OnSetExportMarker
		{
			add { _OnSetExportMarker = (SelroLix_Action_SetExportMarkerEventHandler)Delegate.Combine(_OnSetExportMarker, value); GC.KeepAlive(this); } 
			remove { _OnSetExportMarker = (SelroLix_Action_SetExportMarkerEventHandler)Delegate.Remove(_OnSetExportMarker, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetExportMarker(object sender, SelroLix_Action_SetExportMarkerEventArgs e)
		{
			_OnSetExportMarker?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetLEDEventHandler OnSetLED
		{
			add { _OnSetLED = (SelroLix_Action_SetLEDEventHandler)Delegate.Combine(_OnSetLED, value); GC.KeepAlive(this); } 
			remove { _OnSetLED = (SelroLix_Action_SetLEDEventHandler)Delegate.Remove(_OnSetLED, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetLED(object sender, SelroLix_Action_SetLEDEventArgs e)
		{
			_OnSetLED?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetLEDBlinkEventHandler OnSetLEDBlink
		{
			add { _OnSetLEDBlink = (SelroLix_Action_SetLEDBlinkEventHandler)Delegate.Combine(_OnSetLEDBlink, value); GC.KeepAlive(this); } 
			remove { _OnSetLEDBlink = (SelroLix_Action_SetLEDBlinkEventHandler)Delegate.Remove(_OnSetLEDBlink, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetLEDBlink(object sender, SelroLix_Action_SetLEDBlinkEventArgs e)
		{
			_OnSetLEDBlink?.Invoke(sender, e);
			// An exception from any handler skips the GC.KeepAlive below. This costs nothing,
			// because the exception leaves the method, and with it this use of the instance,
			// anyway.
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetSystemTimeEventHandler OnSetSystemTime
		{
			add { _OnSetSystemTime = (SelroLix_Action_SetSystemTimeEventHandler)Delegate.Combine(_OnSetSystemTime, value); GC.KeepAlive(this); } 
			remove { _OnSetSystemTime = (SelroLix_Action_SetSystemTimeEventHandler)Delegate.Remove(_OnSetSystemTime, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSetSystemTime has no subscribers.
		/// </summary>
		public void raise_OnSetSystemTime(object sender, SelroLix_Action_SetSystemTimeEventArgs e)
		{
			_OnSetSystemTime?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetTestPictureModeEventHandler OnSetTestPictureMode
		{
			add { _OnSetTestPictureMode = (SelroLix_Action_SetTestPictureModeEventHandler)Delegate.Combine(_OnSetTestPictureMode, value); GC.KeepAlive(this); } 
			remove { _OnSetTestPictureMode = (SelroLix_Action_SetTestPictureModeEventHandler)Delegate.Remove(_OnSetTestPictureMode, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetTestPictureMode(object sender, SelroLix_Action_SetTestPictureModeEventArgs e)
		{
			_OnSetTestPictureMode?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetupChangedEventHandler OnSetupChanged
		{
			add { _OnSetupChanged = (SelroLix_Action_SetupChangedEventHandler)Delegate.Combine(_OnSetupChanged, value); GC.KeepAlive(this); } 
			remove { _OnSetupChanged = (SelroLix_Action_SetupChangedEventHandler)Delegate.Remove(_OnSetupChanged, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSetupChanged has no subscribers.
		/// </summary>
		public void raise_OnSetupChanged(object sender, SelroLix_Action_SetupChangedEventArgs e)
		{
			_OnSetupChanged?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetupUploadProgressEventHandler OnSetupUploadProgress
		{
			add { _OnSetupUploadProgress = (SelroLix_Action_SetupUploadProgressEventHandler)Delegate.Combine(_OnSetupUploadProgress, value); GC.KeepAlive(this); } 
			remove { _OnSetupUploadProgress = (SelroLix_Action_SetupUploadProgressEventHandler)Delegate.Remove(_OnSetupUploadProgress, value); GC.KeepAlive(this); }
		}

		public void raise_OnSetupUploadProgress(object sender, SelroLix_Action_SetupUploadProgressEventArgs e)
		{
			// Raises go out on whatever thread calls this method. Handlers that touch thread-bound
			// objects must switch threads themselves, since nothing here marshals the call.
			_OnSetupUploadProgress?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SetWatchdogEventHandler OnSetWatchdog
		{
			add { _OnSetWatchdog = (SelroLix_Action_SetWatchdogEventHandler)Delegate.Combine(_OnSetWatchdog, value); GC.KeepAlive(this); } 
			remove { _OnSetWatchdog = (SelroLix_Action_SetWatchdogEventHandler)Delegate.Remove(_OnSetWatchdog, value); GC.KeepAlive(this); }
		}

		/// <summary>
		/// Does nothing when OnSetWatchdog has no subscribers.
		/// </summary>
		public void raise_OnSetWatchdog(object sender, SelroLix_Action_SetWatchdogEventArgs e)
		{
			_OnSetWatchdog?.Invoke(sender, e);
			GC.KeepAlive(this);
		}

		public event SelroLix_Action_SkidataControlEventHandler OnSkidataControl
		{
			// Follows the same pattern. Adding one handler twice makes it run twice each time
			// _OnSkidataControl is invoked, and it has to be removed twice to stop it entirely.
			add { _OnSkidataControl = (SelroLix_Action_SkidataControlEventHandler)Delegate.Combine(_OnSkidataControl, value); GC.KeepAlive(this); } 
			// Removing the last handler returns _OnSkidataControl to null, the same state as
			// before any subscription. Removing a handler that was never added leaves the list
			// unchanged.
			remove { _OnSkidataControl = (SelroLix_Action_SkidataControlEventHandler)Delegate.Remove(_OnSkidataControl, value); GC.KeepAlive(this); }
		}
	}
}
