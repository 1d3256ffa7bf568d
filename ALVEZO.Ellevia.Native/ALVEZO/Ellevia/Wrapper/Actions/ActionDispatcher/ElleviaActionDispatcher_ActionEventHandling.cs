/*
 * Exposes a set of public events on the partial ElleviaActionDispatcher, each declared next to a
 * public raise_ method that fires it. Code outside the class cannot invoke a field-like event
 * directly, so a caller hands a sender and an argument object to the matching raise_ method, which
 * passes both unchanged to the subscribed handlers. Subscribers and raisers share only the event
 * fields; nothing here orders the calls, filters the arguments or links one event to another.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher
    {
        /// <summary>
        /// Field-like event: the compiler-generated add and remove update the backing delegate
        /// atomically, so subscribing from several threads does not lose handlers, and adding the
        /// same handler twice makes it run twice per raise.
        /// </summary>
        public event SelroLix_Action_ImageExportNotificationEventHandler OnImageExportNotification;


        /// <summary>
        /// Raises the event on the calling thread, so handlers run synchronously and this method
        /// returns only after every subscriber has returned. The event is invoked only when it
        /// is not null: raising it while nobody is subscribed does nothing.
        /// </summary>
        public void raise_OnImageExportNotification(object sender, SelroLix_Action_ImageExportNotificationEventArgs e)
        {
            // The ?. reads the delegate field once and invokes that snapshot, so a handler removed
            // by another thread after the read still runs this time, and one added during the call
            // waits for the next raise.
            OnImageExportNotification?.Invoke(sender, e);
            // Keeps this dispatcher reachable until the handlers have returned; without it the
            // runtime may treat the instance as collectable as soon as the event field has been
            // read, since nothing after that uses it.
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_ImexCapacityFileAutoDeletedEventHandler OnImexCapacityFileAutoDeleted;


        /// <summary>
        /// Same contract as raise_OnImageExportNotification: with no subscriber nothing happens,
        /// and handlers run synchronously before the dispatcher is released.
        /// </summary>
        public void raise_OnImexCapacityFileAutoDeleted(object sender, SelroLix_Action_ImexCapacityFileAutoDeletedEventArgs e)
        {
            // If any handler throws, later handlers in the invocation list are skipped, the
            // exception reaches the caller of this method, and the GC.KeepAlive call below is not
            // reached.
            OnImexCapacityFileAutoDeleted?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_ImexCapacityOutOfDiskSpaceEventHandler OnImexCapacityOutOfDiskSpace;


        /// <summary>
        /// Same contract as raise_OnImageExportNotification: with no subscriber nothing happens,
        /// and handlers run synchronously before the dispatcher is released.
        /// </summary>
        public void raise_OnImexCapacityOutOfDiskSpace(object sender, SelroLix_Action_ImexCapacityOutOfDiskSpaceEventArgs e)
        {
            // Handlers run in the order they subscribed, because invoking a multicast delegate
            // walks its invocation list from first to last.
            OnImexCapacityOutOfDiskSpace?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_ImexCapacityWarningEventHandler OnImexCapacityWarning;


        /// <summary>
        /// Same contract as raise_OnImageExportNotification: with no subscriber nothing happens,
        /// and handlers run synchronously before the dispatcher is released.
        /// </summary>
        public void raise_OnImexCapacityWarning(object sender, SelroLix_Action_ImexCapacityWarningEventArgs e)
        {
            OnImexCapacityWarning?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_ImexExportEventImageEventHandler OnImexExportEventImage;


        /// <summary>
        /// The sender is forwarded as given rather than replaced by this, so handlers see whatever
        /// object the caller names; neither sender nor e is checked for null here.
        /// </summary>
        public void raise_OnImexExportEventImage(object sender, SelroLix_Action_ImexExportEventImageEventArgs e)
        {
            OnImexExportEventImage?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_ImexExportImageFromDBEventHandler OnImexExportImageFromDB;


        /// <summary>
        /// Raising this event from inside one of its own handlers re-enters this method on the same
        /// thread, and nothing here stops that recursion from repeating.
        /// </summary>
        public void raise_OnImexExportImageFromDB(object sender, SelroLix_Action_ImexExportImageFromDBEventArgs e)
        {
            OnImexExportImageFromDB?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_ImexExportImageFromLiveStreamEventHandler OnImexExportImageFromLiveStream;


        public void raise_OnImexExportImageFromLiveStream(object sender, SelroLix_Action_ImexExportImageFromLiveStreamEventArgs e)
        {
            OnImexExportImageFromLiveStream?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_InfoEventEventHandler OnInfoEvent;


        public void raise_OnInfoEvent(object sender, SelroLix_Action_InfoEventEventArgs e)
        {
            OnInfoEvent?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_InitializeRemoteExportEventHandler OnInitializeRemoteExport;


        public void raise_OnInitializeRemoteExport(object sender, SelroLix_Action_InitializeRemoteExportEventArgs e)
        {
            // No lock is taken, so if two threads raise this event at once, the same handlers can
            // run concurrently and must guard any state they share.
            OnInitializeRemoteExport?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_InterfaceRawAnswerEventHandler OnInterfaceRawAnswer;


        public void raise_OnInterfaceRawAnswer(object sender, SelroLix_Action_InterfaceRawAnswerEventArgs e)
        {
            OnInterfaceRawAnswer?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_InterfaceRawDataEventHandler OnInterfaceRawData;


        public void raise_OnInterfaceRawData(object sender, SelroLix_Action_InterfaceRawDataEventArgs e)
        {
            OnInterfaceRawData?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Removing a handler that was added twice drops only its last occurrence, so it still runs
        /// once on the next raise.
        /// </summary>
        public event SelroLix_Action_IOI43ResetMainboardEventHandler OnIOI43ResetMainboard;


        public void raise_OnIOI43ResetMainboard(object sender, SelroLix_Action_IOI43ResetMainboardEventArgs e)
        {
            OnIOI43ResetMainboard?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IOI43TemperatureEventHandler OnIOI43Temperature;


        public void raise_OnIOI43Temperature(object sender, SelroLix_Action_IOI43TemperatureEventArgs e)
        {
            OnIOI43Temperature?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Unsubscribing a handler that was never added, or unsubscribing while the event is null,
        /// leaves the event unchanged and throws nothing.
        /// </summary>
        public event SelroLix_Action_IOI43WDActivateEventHandler OnIOI43WDActivate;


        public void raise_OnIOI43WDActivate(object sender, SelroLix_Action_IOI43WDActivateEventArgs e)
        {
            OnIOI43WDActivate?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IOI43WDDeactivateEventHandler OnIOI43WDDeactivate;


        public void raise_OnIOI43WDDeactivate(object sender, SelroLix_Action_IOI43WDDeactivateEventArgs e)
        {
            OnIOI43WDDeactivate?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IOI43WDTriggerEventHandler OnIOI43WDTrigger;


        public void raise_OnIOI43WDTrigger(object sender, SelroLix_Action_IOI43WDTriggerEventArgs e)
        {
            OnIOI43WDTrigger?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IPCameraRawCommandEventHandler OnIPCameraRawCommand;


        public void raise_OnIPCameraRawCommand(object sender, SelroLix_Action_IPCameraRawCommandEventArgs e)
        {
            OnIPCameraRawCommand?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IPCameraRawCommandExEventHandler OnIPCameraRawCommandEx;


        public void raise_OnIPCameraRawCommandEx(object sender, SelroLix_Action_IPCameraRawCommandExEventArgs e)
        {
            OnIPCameraRawCommandEx?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IPCamFailoverNotificationEventHandler OnIPCamFailoverNotification;


        public void raise_OnIPCamFailoverNotification(object sender, SelroLix_Action_IPCamFailoverNotificationEventArgs e)
        {
            OnIPCamFailoverNotification?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IPCamFailoverRestoreEventHandler OnIPCamFailoverRestore;


        public void raise_OnIPCamFailoverRestore(object sender, SelroLix_Action_IPCamFailoverRestoreEventArgs e)
        {
            OnIPCamFailoverRestore?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IPSwitchOperationEventHandler OnIPSwitchOperation;


        public void raise_OnIPSwitchOperation(object sender, SelroLix_Action_IPSwitchOperationEventArgs e)
        {
            OnIPSwitchOperation?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IrisCloseEventHandler OnIrisClose;


        public void raise_OnIrisClose(object sender, SelroLix_Action_IrisCloseEventArgs e)
        {
            OnIrisClose?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IrisOpenEventHandler OnIrisOpen;


        public void raise_OnIrisOpen(object sender, SelroLix_Action_IrisOpenEventArgs e)
        {
            OnIrisOpen?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_IrisStopEventHandler OnIrisStop;


        public void raise_OnIrisStop(object sender, SelroLix_Action_IrisStopEventArgs e)
        {
            OnIrisStop?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_KeepAliveSignalEventHandler OnKeepAliveSignal;


        public void raise_OnKeepAliveSignal(object sender, SelroLix_Action_KeepAliveSignalEventArgs e)
        {
            // The GC.KeepAlive call below only concerns the dispatcher's lifetime for the garbage
            // collector and has no link to the event of the similar name.
            OnKeepAliveSignal?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_KeyPressedEventHandler OnKeyPressed;


        public void raise_OnKeyPressed(object sender, SelroLix_Action_KeyPressedEventArgs e)
        {
            OnKeyPressed?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_KeyReleasedEventHandler OnKeyReleased;


        public void raise_OnKeyReleased(object sender, SelroLix_Action_KeyReleasedEventArgs e)
        {
            OnKeyReleased?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_KillAllEventsEventHandler OnKillAllEvents;


        public void raise_OnKillAllEvents(object sender, SelroLix_Action_KillAllEventsEventArgs e)
        {
            // Raising this event removes no subscribers from it or from any other event; it only
            // invokes the current handlers, like every other raise_ method here.
            OnKillAllEvents?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_KillEventEventHandler OnKillEvent;


        public void raise_OnKillEvent(object sender, SelroLix_Action_KillEventEventArgs e)
        {
            OnKillEvent?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_KillEventByIDEventHandler OnKillEventByID;


        public void raise_OnKillEventByID(object sender, SelroLix_Action_KillEventByIDEventArgs e)
        {
            // A handler that subscribes or unsubscribes during its own call changes the list only
            // for later raises, since delegates are immutable and this call already holds its
            // copy.
            OnKillEventByID?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_LeaveFieldEventHandler OnLeaveField;


        public void raise_OnLeaveField(object sender, SelroLix_Action_LeaveFieldEventArgs e)
        {
            OnLeaveField?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_LenelAccessEventEventHandler OnLenelAccessEvent;


        public void raise_OnLenelAccessEvent(object sender, SelroLix_Action_LenelAccessEventEventArgs e)
        {
            OnLenelAccessEvent?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_LenelAlarmInputEventHandler OnLenelAlarmInput;


        public void raise_OnLenelAlarmInput(object sender, SelroLix_Action_LenelAlarmInputEventArgs e)
        {
            OnLenelAlarmInput?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_LenelAlarmInputResponseEventHandler OnLenelAlarmInputResponse;


        public void raise_OnLenelAlarmInputResponse(object sender, SelroLix_Action_LenelAlarmInputResponseEventArgs e)
        {
            OnLenelAlarmInputResponse?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
        public event SelroLix_Action_LenelAlarmOutputEventHandler OnLenelAlarmOutput;


        public void raise_OnLenelAlarmOutput(object sender, SelroLix_Action_LenelAlarmOutputEventArgs e)
        {
            // The same e instance goes to every handler in turn, so if its type is a class with
            // settable members, a change made by one handler is visible to the handlers after it.
            OnLenelAlarmOutput?.Invoke(sender, e);
            GC.KeepAlive(this);
        }
    }
}
