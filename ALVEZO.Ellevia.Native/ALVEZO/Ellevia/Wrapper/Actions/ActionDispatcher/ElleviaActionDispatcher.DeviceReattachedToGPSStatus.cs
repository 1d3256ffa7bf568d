/*
 * Declares a series of public events on the dispatcher, each stored in its own delegate field that
 * custom add and remove accessors update with Delegate.Combine and Delegate.Remove. Each event's
 * raise_ method is how a notification reaches its subscribers. It invokes the field's current
 * delegate with the sender and args the caller supplies, running every attached handler
 * synchronously in the order they were added. An event's add, remove and raise share only that
 * event's delegate field, and no body touches another event's field. Every accessor and raise body
 * ends with GC.KeepAlive(this), so the dispatcher stays reachable until that body finishes.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Custom add and remove accessors take the place of the compiler-generated ones. So += and
        /// -= on OnDeviceReattached run the two bodies below, and the backing delegate field holds
        /// the whole subscriber list.
        /// </summary>
        public event SelroLix_Action_DeviceReattachedEventHandler OnDeviceReattached
        {
            // Delegate.Combine appends value's invocation list after the current one. When the
            // field is null it returns value itself, so the first subscriber becomes the field's
            // value directly, and a null value leaves the field as it was. The cast is required
            // because Combine is declared to return Delegate. It always succeeds, since both
            // operands have this handler type.
            add { _OnDeviceReattached = (SelroLix_Action_DeviceReattachedEventHandler)Delegate.Combine(_OnDeviceReattached, value); GC.KeepAlive(this); }
            // Delegate.Remove drops the last occurrence of value's invocation list and returns
            // null once nothing remains, which is what lets the raise method skip invocation after
            // the final handler leaves. Example: after adding A, B and A the list is A, B, A;
            // removing A once leaves A, B, and removing A again leaves B.
            remove { _OnDeviceReattached = (SelroLix_Action_DeviceReattachedEventHandler)Delegate.Remove(_OnDeviceReattached, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The field is invoked only when it is not null, so raising with no handlers attached
        /// does nothing.
        /// </summary>
        public void raise_OnDeviceReattached(object sender, SelroLix_Action_DeviceReattachedEventArgs e) { _OnDeviceReattached?.Invoke(sender, e); GC.KeepAlive(this); }

        /// <summary>
        /// As with each event here, a handler added twice is called twice per raise, and each -=
        /// takes away only one of those copies.
        /// </summary>
        public event SelroLix_Action_DeviceRemovedEventHandler OnDeviceRemoved
        {
            // GC.KeepAlive(this) comes after the assignment, so the dispatcher counts as reachable
            // until the new delegate is stored. Without it, the runtime may treat the instance as
            // unreachable as soon as its last use inside the body is done.
            add { _OnDeviceRemoved = (SelroLix_Action_DeviceRemovedEventHandler)Delegate.Combine(_OnDeviceRemoved, value); GC.KeepAlive(this); }
            // Combine and Remove never change an existing delegate; each builds a new one and
            // replaces the field. A raise already under way therefore keeps invoking the list it
            // read before this change.
            remove { _OnDeviceRemoved = (SelroLix_Action_DeviceRemovedEventHandler)Delegate.Remove(_OnDeviceRemoved, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Like every raise_ method here, this does nothing when OnDeviceRemoved has no
        /// subscribers.
        /// </summary>
        public void raise_OnDeviceRemoved(object sender, SelroLix_Action_DeviceRemovedEventArgs e) { _OnDeviceRemoved?.Invoke(sender, e); GC.KeepAlive(this); }

        /// <summary>
        /// The handler and args types differ from event to event, but the add, remove and raise
        /// bodies follow one pattern. A change to that pattern has to be repeated in each event to
        /// keep their behaviour the same.
        /// </summary>
        public event SelroLix_Action_DigitalInputEventHandler OnDigitalInput
        {
            // Because Combine keeps subscription order, OnDigitalInput handlers run in the order
            // they were attached. A handler attached later sees any changes earlier handlers made
            // to the shared args object, where its type allows changes.
            add { _OnDigitalInput = (SelroLix_Action_DigitalInputEventHandler)Delegate.Combine(_OnDigitalInput, value); GC.KeepAlive(this); }
            remove { _OnDigitalInput = (SelroLix_Action_DigitalInputEventHandler)Delegate.Remove(_OnDigitalInput, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// This does nothing when OnDigitalInput has no subscribers. Handlers run one after
        /// another on the caller's thread.
        /// </summary>
        public void raise_OnDigitalInput(object sender, SelroLix_Action_DigitalInputEventArgs e) { _OnDigitalInput?.Invoke(sender, e); GC.KeepAlive(this); }

        /// <summary>
        /// Removing a handler that was never attached to OnE2VCAAlarm returns the current list
        /// unchanged, so an extra -= is harmless and raises no error.
        /// </summary>
        public event SelroLix_Action_E2VCAAlarmEventHandler OnE2VCAAlarm
        {
            // Combine(null, value) simply yields value, so adding the first handler stores that
            // handler as is rather than wrapping it in a new multicast list.
            add { _OnE2VCAAlarm = (SelroLix_Action_E2VCAAlarmEventHandler)Delegate.Combine(_OnE2VCAAlarm, value); GC.KeepAlive(this); }
            remove { _OnE2VCAAlarm = (SelroLix_Action_E2VCAAlarmEventHandler)Delegate.Remove(_OnE2VCAAlarm, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// With no handler attached to OnE2VCAAlarm, this call does nothing. A handler that throws
        /// stops the handlers after it.
        /// </summary>
        public void raise_OnE2VCAAlarm(object sender, SelroLix_Action_E2VCAAlarmEventArgs e) { _OnE2VCAAlarm?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_E2VCAAlarmFinishedEventHandler OnE2VCAAlarmFinished
        {
            // Remove matches by target object and method. Unsubscribing with a new delegate built
            // from the same instance method therefore removes the attached one, while a lambda
            // written out a second time is a different method and matches nothing.
            add { _OnE2VCAAlarmFinished = (SelroLix_Action_E2VCAAlarmFinishedEventHandler)Delegate.Combine(_OnE2VCAAlarmFinished, value); GC.KeepAlive(this); }
            remove { _OnE2VCAAlarmFinished = (SelroLix_Action_E2VCAAlarmFinishedEventHandler)Delegate.Remove(_OnE2VCAAlarmFinished, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The null-conditional invoke reads the field once. A handler that unsubscribes itself or
        /// others during the call does not stop the rest of this pass; the change applies from the
        /// next raise.
        /// </summary>
        public void raise_OnE2VCAAlarmFinished(object sender, SelroLix_Action_E2VCAAlarmFinishedEventArgs e) { _OnE2VCAAlarmFinished?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_E2VCACounterChangedEventHandler OnE2VCACounterChanged
        {
            add { _OnE2VCACounterChanged = (SelroLix_Action_E2VCACounterChangedEventHandler)Delegate.Combine(_OnE2VCACounterChanged, value); GC.KeepAlive(this); }
            remove { _OnE2VCACounterChanged = (SelroLix_Action_E2VCACounterChangedEventHandler)Delegate.Remove(_OnE2VCACounterChanged, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The sender is handed to handlers exactly as given and is not replaced with this
        /// dispatcher, so the caller decides what handlers see as the source.
        /// </summary>
        public void raise_OnE2VCACounterChanged(object sender, SelroLix_Action_E2VCACounterChangedEventArgs e) { _OnE2VCACounterChanged?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_E2VCASetCounterValueEventHandler OnE2VCASetCounterValue
        {
            add { _OnE2VCASetCounterValue = (SelroLix_Action_E2VCASetCounterValueEventHandler)Delegate.Combine(_OnE2VCASetCounterValue, value); GC.KeepAlive(this); }
            remove { _OnE2VCASetCounterValue = (SelroLix_Action_E2VCASetCounterValueEventHandler)Delegate.Remove(_OnE2VCASetCounterValue, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The same args object e goes to every handler in turn, and a null e is not checked here.
        /// Handlers get whatever reference the caller passed.
        /// </summary>
        public void raise_OnE2VCASetCounterValue(object sender, SelroLix_Action_E2VCASetCounterValueEventArgs e) { _OnE2VCASetCounterValue?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EdgeRecAddTimeRangeEventHandler OnEdgeRecAddTimeRange
        {
            add { _OnEdgeRecAddTimeRange = (SelroLix_Action_EdgeRecAddTimeRangeEventHandler)Delegate.Combine(_OnEdgeRecAddTimeRange, value); GC.KeepAlive(this); }
            remove { _OnEdgeRecAddTimeRange = (SelroLix_Action_EdgeRecAddTimeRangeEventHandler)Delegate.Remove(_OnEdgeRecAddTimeRange, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// This does nothing when OnEdgeRecAddTimeRange has no subscribers.
        /// </summary>
        public void raise_OnEdgeRecAddTimeRange(object sender, SelroLix_Action_EdgeRecAddTimeRangeEventArgs e) { _OnEdgeRecAddTimeRange?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EdgeRecAllFineEventHandler OnEdgeRecAllFine
        {
            add { _OnEdgeRecAllFine = (SelroLix_Action_EdgeRecAllFineEventHandler)Delegate.Combine(_OnEdgeRecAllFine, value); GC.KeepAlive(this); }
            remove { _OnEdgeRecAllFine = (SelroLix_Action_EdgeRecAllFineEventHandler)Delegate.Remove(_OnEdgeRecAllFine, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// raise_OnEdgeRecAllFine is public, so code outside the class can fire this event too,
        /// with any sender and args it chooses.
        /// </summary>
        public void raise_OnEdgeRecAllFine(object sender, SelroLix_Action_EdgeRecAllFineEventArgs e) { _OnEdgeRecAllFine?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EdgeRecIgnoreTimeRangeEventHandler OnEdgeRecIgnoreTimeRange
        {
            add { _OnEdgeRecIgnoreTimeRange = (SelroLix_Action_EdgeRecIgnoreTimeRangeEventHandler)Delegate.Combine(_OnEdgeRecIgnoreTimeRange, value); GC.KeepAlive(this); }
            remove { _OnEdgeRecIgnoreTimeRange = (SelroLix_Action_EdgeRecIgnoreTimeRangeEventHandler)Delegate.Remove(_OnEdgeRecIgnoreTimeRange, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// An exception from a handler leaves this method at once and reaches the caller of
        /// raise_OnEdgeRecIgnoreTimeRange, and the trailing GC.KeepAlive is not reached on that
        /// path.
        /// </summary>
        public void raise_OnEdgeRecIgnoreTimeRange(object sender, SelroLix_Action_EdgeRecIgnoreTimeRangeEventArgs e) { _OnEdgeRecIgnoreTimeRange?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EnterFieldEventHandler OnEnterField
        {
            add { _OnEnterField = (SelroLix_Action_EnterFieldEventHandler)Delegate.Combine(_OnEnterField, value); GC.KeepAlive(this); }
            remove { _OnEnterField = (SelroLix_Action_EnterFieldEventHandler)Delegate.Remove(_OnEnterField, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// The trailing GC.KeepAlive(this) runs after every handler has returned. The dispatcher
        /// thus stays reachable for the whole dispatch, even when no handler or caller refers to it
        /// anymore.
        /// </summary>
        public void raise_OnEnterField(object sender, SelroLix_Action_EnterFieldEventArgs e) { _OnEnterField?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EventBackupDoneEventHandler OnEventBackupDone
        {
            add { _OnEventBackupDone = (SelroLix_Action_EventBackupDoneEventHandler)Delegate.Combine(_OnEventBackupDone, value); GC.KeepAlive(this); }
            remove { _OnEventBackupDone = (SelroLix_Action_EventBackupDoneEventHandler)Delegate.Remove(_OnEventBackupDone, value); GC.KeepAlive(this); }
        }

        public void raise_OnEventBackupDone(object sender, SelroLix_Action_EventBackupDoneEventArgs e) { _OnEventBackupDone?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EventBackupFileDoneEventHandler OnEventBackupFileDone
        {
            add { _OnEventBackupFileDone = (SelroLix_Action_EventBackupFileDoneEventHandler)Delegate.Combine(_OnEventBackupFileDone, value); GC.KeepAlive(this); }
            remove { _OnEventBackupFileDone = (SelroLix_Action_EventBackupFileDoneEventHandler)Delegate.Remove(_OnEventBackupFileDone, value); GC.KeepAlive(this); }
        }

        public void raise_OnEventBackupFileDone(object sender, SelroLix_Action_EventBackupFileDoneEventArgs e) { _OnEventBackupFileDone?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EventBackupFileProgressEventHandler OnEventBackupFileProgress
        {
            add { _OnEventBackupFileProgress = (SelroLix_Action_EventBackupFileProgressEventHandler)Delegate.Combine(_OnEventBackupFileProgress, value); GC.KeepAlive(this); }
            remove { _OnEventBackupFileProgress = (SelroLix_Action_EventBackupFileProgressEventHandler)Delegate.Remove(_OnEventBackupFileProgress, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Each call walks the whole invocation list, so for an event raised repeatedly the time
        /// per call is the sum of all attached handlers' run times.
        /// </summary>
        public void raise_OnEventBackupFileProgress(object sender, SelroLix_Action_EventBackupFileProgressEventArgs e) { _OnEventBackupFileProgress?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EventBackupFileStartedEventHandler OnEventBackupFileStarted
        {
            add { _OnEventBackupFileStarted = (SelroLix_Action_EventBackupFileStartedEventHandler)Delegate.Combine(_OnEventBackupFileStarted, value); GC.KeepAlive(this); }
            // When value is itself a combined delegate, Remove takes out only a matching
            // contiguous run. With A, B, C attached, removing (A+B) leaves C, while removing (A+C)
            // changes nothing because A and C are not adjacent.
            remove { _OnEventBackupFileStarted = (SelroLix_Action_EventBackupFileStartedEventHandler)Delegate.Remove(_OnEventBackupFileStarted, value); GC.KeepAlive(this); }
        }

        public void raise_OnEventBackupFileStarted(object sender, SelroLix_Action_EventBackupFileStartedEventArgs e) { _OnEventBackupFileStarted?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EventBackupStartedEventHandler OnEventBackupStarted
        {
            // When value is itself a combined delegate, Combine appends all of its handlers in
            // their order. Adding (A+B) to a list holding C therefore gives C, A, B.
            add { _OnEventBackupStarted = (SelroLix_Action_EventBackupStartedEventHandler)Delegate.Combine(_OnEventBackupStarted, value); GC.KeepAlive(this); }
            remove { _OnEventBackupStarted = (SelroLix_Action_EventBackupStartedEventHandler)Delegate.Remove(_OnEventBackupStarted, value); GC.KeepAlive(this); }
        }

        public void raise_OnEventBackupStarted(object sender, SelroLix_Action_EventBackupStartedEventArgs e) { _OnEventBackupStarted?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EventRecordingChangedEventHandler OnEventRecordingChanged
        {
            add { _OnEventRecordingChanged = (SelroLix_Action_EventRecordingChangedEventHandler)Delegate.Combine(_OnEventRecordingChanged, value); GC.KeepAlive(this); }
            remove { _OnEventRecordingChanged = (SelroLix_Action_EventRecordingChangedEventHandler)Delegate.Remove(_OnEventRecordingChanged, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// This does nothing when OnEventRecordingChanged has no subscribers.
        /// </summary>
        public void raise_OnEventRecordingChanged(object sender, SelroLix_Action_EventRecordingChangedEventArgs e) { _OnEventRecordingChanged?.Invoke(sender, e); GC.KeepAlive(this); }

        /// <summary>
        /// An event with explicit accessors cannot be invoked by name even inside the class.
        /// Raising goes only through the raise_ method or the backing field directly.
        /// </summary>
        public event SelroLix_Action_EventStartedExEventHandler OnEventStartedEx
        {
            add { _OnEventStartedEx = (SelroLix_Action_EventStartedExEventHandler)Delegate.Combine(_OnEventStartedEx, value); GC.KeepAlive(this); }
            remove { _OnEventStartedEx = (SelroLix_Action_EventStartedExEventHandler)Delegate.Remove(_OnEventStartedEx, value); GC.KeepAlive(this); }
        }

        public void raise_OnEventStartedEx(object sender, SelroLix_Action_EventStartedExEventArgs e) { _OnEventStartedEx?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_EventStoppedEventHandler OnEventStopped
        {
            // GC.KeepAlive only marks this as used at that point; it does not pin the object in
            // memory and does not prevent Dispose from being called.
            add { _OnEventStopped = (SelroLix_Action_EventStoppedEventHandler)Delegate.Combine(_OnEventStopped, value); GC.KeepAlive(this); }
            remove { _OnEventStopped = (SelroLix_Action_EventStoppedEventHandler)Delegate.Remove(_OnEventStopped, value); GC.KeepAlive(this); }
        }

        public void raise_OnEventStopped(object sender, SelroLix_Action_EventStoppedEventArgs e) { _OnEventStopped?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_ExportFinishedEventHandler OnExportFinished
        {
            add { _OnExportFinished = (SelroLix_Action_ExportFinishedEventHandler)Delegate.Combine(_OnExportFinished, value); GC.KeepAlive(this); }
            remove { _OnExportFinished = (SelroLix_Action_ExportFinishedEventHandler)Delegate.Remove(_OnExportFinished, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// If a handler raises another event on this dispatcher, that raise runs to completion
        /// inside this one, before the remaining OnExportFinished handlers are called.
        /// </summary>
        public void raise_OnExportFinished(object sender, SelroLix_Action_ExportFinishedEventArgs e) { _OnExportFinished?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_ExportProgressEventHandler OnExportProgress
        {
            add { _OnExportProgress = (SelroLix_Action_ExportProgressEventHandler)Delegate.Combine(_OnExportProgress, value); GC.KeepAlive(this); }
            remove { _OnExportProgress = (SelroLix_Action_ExportProgressEventHandler)Delegate.Remove(_OnExportProgress, value); GC.KeepAlive(this); }
        }

        public void raise_OnExportProgress(object sender, SelroLix_Action_ExportProgressEventArgs e) { _OnExportProgress?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FaceRecEnrollmentEventHandler OnFaceRecEnrollment
        {
            add { _OnFaceRecEnrollment = (SelroLix_Action_FaceRecEnrollmentEventHandler)Delegate.Combine(_OnFaceRecEnrollment, value); GC.KeepAlive(this); }
            remove { _OnFaceRecEnrollment = (SelroLix_Action_FaceRecEnrollmentEventHandler)Delegate.Remove(_OnFaceRecEnrollment, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// A handler subscribed from inside another handler during raise_OnFaceRecEnrollment does
        /// not run in the same pass, because the list was read before it was added; it first runs
        /// on the next raise.
        /// </summary>
        public void raise_OnFaceRecEnrollment(object sender, SelroLix_Action_FaceRecEnrollmentEventArgs e) { _OnFaceRecEnrollment?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FaceRecEventEventHandler OnFaceRecEvent
        {
            add { _OnFaceRecEvent = (SelroLix_Action_FaceRecEventEventHandler)Delegate.Combine(_OnFaceRecEvent, value); GC.KeepAlive(this); }
            remove { _OnFaceRecEvent = (SelroLix_Action_FaceRecEventEventHandler)Delegate.Remove(_OnFaceRecEvent, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Nothing checks sender, so a null sender is passed through to handlers unchanged.
        /// </summary>
        public void raise_OnFaceRecEvent(object sender, SelroLix_Action_FaceRecEventEventArgs e) { _OnFaceRecEvent?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FaceRecResultEventHandler OnFaceRecResult
        {
            add { _OnFaceRecResult = (SelroLix_Action_FaceRecResultEventHandler)Delegate.Combine(_OnFaceRecResult, value); GC.KeepAlive(this); }
            remove { _OnFaceRecResult = (SelroLix_Action_FaceRecResultEventHandler)Delegate.Remove(_OnFaceRecResult, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// This does nothing when OnFaceRecResult has no subscribers.
        /// </summary>
        public void raise_OnFaceRecResult(object sender, SelroLix_Action_FaceRecResultEventArgs e) { _OnFaceRecResult?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FastSpeedOffEventHandler OnFastSpeedOff
        {
            add { _OnFastSpeedOff = (SelroLix_Action_FastSpeedOffEventHandler)Delegate.Combine(_OnFastSpeedOff, value); GC.KeepAlive(this); }
            remove { _OnFastSpeedOff = (SelroLix_Action_FastSpeedOffEventHandler)Delegate.Remove(_OnFastSpeedOff, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// OnFastSpeedOff and OnFastSpeedOn are separate events with separate fields. Attaching to
        /// one does not attach to the other, and raising one never calls the other's handlers.
        /// </summary>
        public void raise_OnFastSpeedOff(object sender, SelroLix_Action_FastSpeedOffEventArgs e) { _OnFastSpeedOff?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FastSpeedOnEventHandler OnFastSpeedOn
        {
            add { _OnFastSpeedOn = (SelroLix_Action_FastSpeedOnEventHandler)Delegate.Combine(_OnFastSpeedOn, value); GC.KeepAlive(this); }
            remove { _OnFastSpeedOn = (SelroLix_Action_FastSpeedOnEventHandler)Delegate.Remove(_OnFastSpeedOn, value); GC.KeepAlive(this); }
        }

        public void raise_OnFastSpeedOn(object sender, SelroLix_Action_FastSpeedOnEventArgs e) { _OnFastSpeedOn?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FillingPumpStatusEventHandler OnFillingPumpStatus
        {
            add { _OnFillingPumpStatus = (SelroLix_Action_FillingPumpStatusEventHandler)Delegate.Combine(_OnFillingPumpStatus, value); GC.KeepAlive(this); }
            remove { _OnFillingPumpStatus = (SelroLix_Action_FillingPumpStatusEventHandler)Delegate.Remove(_OnFillingPumpStatus, value); GC.KeepAlive(this); }
        }

        public void raise_OnFillingPumpStatus(object sender, SelroLix_Action_FillingPumpStatusEventArgs e) { _OnFillingPumpStatus?.Invoke(sender, e); GC.KeepAlive(this); }

        /// <summary>
        /// OnFocusFar, OnFocusNear and OnFocusStop each keep their own handler list, so a
        /// subscriber that needs all three must attach to each one.
        /// </summary>
        public event SelroLix_Action_FocusFarEventHandler OnFocusFar
        {
            add { _OnFocusFar = (SelroLix_Action_FocusFarEventHandler)Delegate.Combine(_OnFocusFar, value); GC.KeepAlive(this); }
            remove { _OnFocusFar = (SelroLix_Action_FocusFarEventHandler)Delegate.Remove(_OnFocusFar, value); GC.KeepAlive(this); }
        }

        public void raise_OnFocusFar(object sender, SelroLix_Action_FocusFarEventArgs e) { _OnFocusFar?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FocusNearEventHandler OnFocusNear
        {
            add { _OnFocusNear = (SelroLix_Action_FocusNearEventHandler)Delegate.Combine(_OnFocusNear, value); GC.KeepAlive(this); }
            remove { _OnFocusNear = (SelroLix_Action_FocusNearEventHandler)Delegate.Remove(_OnFocusNear, value); GC.KeepAlive(this); }
        }

        public void raise_OnFocusNear(object sender, SelroLix_Action_FocusNearEventArgs e) { _OnFocusNear?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FocusStopEventHandler OnFocusStop
        {
            add { _OnFocusStop = (SelroLix_Action_FocusStopEventHandler)Delegate.Combine(_OnFocusStop, value); GC.KeepAlive(this); }
            remove { _OnFocusStop = (SelroLix_Action_FocusStopEventHandler)Delegate.Remove(_OnFocusStop, value); GC.KeepAlive(this); }
        }

        public void raise_OnFocusStop(object sender, SelroLix_Action_FocusStopEventArgs e) { _OnFocusStop?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FollowRouteEventHandler OnFollowRoute
        {
            add { _OnFollowRoute = (SelroLix_Action_FollowRouteEventHandler)Delegate.Combine(_OnFollowRoute, value); GC.KeepAlive(this); }
            remove { _OnFollowRoute = (SelroLix_Action_FollowRouteEventHandler)Delegate.Remove(_OnFollowRoute, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// A handler attached to OnFollowRoute keeps its target object reachable through this field
        /// until it is removed. A long-lived dispatcher therefore holds its subscribers alive as
        /// well.
        /// </summary>
        public void raise_OnFollowRoute(object sender, SelroLix_Action_FollowRouteEventArgs e) { _OnFollowRoute?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_FRCNotificationEventHandler OnFRCNotification
        {
            add { _OnFRCNotification = (SelroLix_Action_FRCNotificationEventHandler)Delegate.Combine(_OnFRCNotification, value); GC.KeepAlive(this); }
            remove { _OnFRCNotification = (SelroLix_Action_FRCNotificationEventHandler)Delegate.Remove(_OnFRCNotification, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// This does nothing when OnFRCNotification has no subscribers.
        /// </summary>
        public void raise_OnFRCNotification(object sender, SelroLix_Action_FRCNotificationEventArgs e) { _OnFRCNotification?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_GamingMachineEventHandler OnGamingMachine
        {
            add { _OnGamingMachine = (SelroLix_Action_GamingMachineEventHandler)Delegate.Combine(_OnGamingMachine, value); GC.KeepAlive(this); }
            remove { _OnGamingMachine = (SelroLix_Action_GamingMachineEventHandler)Delegate.Remove(_OnGamingMachine, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Once the last handler is removed the field becomes null, so raise_OnGamingMachine then
        /// only performs the KeepAlive call.
        /// </summary>
        public void raise_OnGamingMachine(object sender, SelroLix_Action_GamingMachineEventArgs e) { _OnGamingMachine?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_GEMOSalarmEventHandler OnGEMOSalarm
        {
            add { _OnGEMOSalarm = (SelroLix_Action_GEMOSalarmEventHandler)Delegate.Combine(_OnGEMOSalarm, value); GC.KeepAlive(this); }
            remove { _OnGEMOSalarm = (SelroLix_Action_GEMOSalarmEventHandler)Delegate.Remove(_OnGEMOSalarm, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// raise_OnGEMOSalarm adds nothing of its own to the sender and args. Whatever code calls
        /// it is the part that builds the data handlers receive.
        /// </summary>
        public void raise_OnGEMOSalarm(object sender, SelroLix_Action_GEMOSalarmEventArgs e) { _OnGEMOSalarm?.Invoke(sender, e); GC.KeepAlive(this); }

        public event SelroLix_Action_GHealthAlarmEventHandler OnGHealthAlarm
        {
            add { _OnGHealthAlarm = (SelroLix_Action_GHealthAlarmEventHandler)Delegate.Combine(_OnGHealthAlarm, value); GC.KeepAlive(this); }
            remove { _OnGHealthAlarm = (SelroLix_Action_GHealthAlarmEventHandler)Delegate.Remove(_OnGHealthAlarm, value); GC.KeepAlive(this); }
        }

        /// <summary>
        /// This does nothing when OnGHealthAlarm has no subscribers. A handler that throws stops
        /// the handlers after it.
        /// </summary>
        public void raise_OnGHealthAlarm(object sender, SelroLix_Action_GHealthAlarmEventArgs e) { _OnGHealthAlarm?.Invoke(sender, e); GC.KeepAlive(this); }

        /// <summary>
        /// Subscribing the same handler to OnGPSResult and OnGPSStatus makes it run for both, once
        /// per raise of each.
        /// </summary>
        public event SelroLix_Action_GPSResultEventHandler OnGPSResult
        {
            add { _OnGPSResult = (SelroLix_Action_GPSResultEventHandler)Delegate.Combine(_OnGPSResult, value); GC.KeepAlive(this); }
            remove { _OnGPSResult = (SelroLix_Action_GPSResultEventHandler)Delegate.Remove(_OnGPSResult, value); GC.KeepAlive(this); }
        }

        public void raise_OnGPSResult(object sender, SelroLix_Action_GPSResultEventArgs e) { _OnGPSResult?.Invoke(sender, e); GC.KeepAlive(this); }

        /// <summary>
        /// OnGPSStatus uses the same accessor pattern: its field is combined on += and reduced on
        /// -=, with the same ordering and duplicate rules as the events above.
        /// </summary>
        public event SelroLix_Action_GPSStatusEventHandler OnGPSStatus
        {
            add { _OnGPSStatus = (SelroLix_Action_GPSStatusEventHandler)Delegate.Combine(_OnGPSStatus, value); GC.KeepAlive(this); }
            // A -= with a handler of another delegate type does not compile, because value is
            // typed as this handler. Remove is therefore only ever asked about delegates of the
            // field's own type.
            remove { _OnGPSStatus = (SelroLix_Action_GPSStatusEventHandler)Delegate.Remove(_OnGPSStatus, value); GC.KeepAlive(this); }
        }
    }
}
