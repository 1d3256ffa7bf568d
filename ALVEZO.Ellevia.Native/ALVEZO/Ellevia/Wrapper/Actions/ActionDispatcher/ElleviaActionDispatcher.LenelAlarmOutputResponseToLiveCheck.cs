/*
 * Publishes the dispatcher's Lenel and live-check notifications as events, each backed by its own
 * delegate field that explicit add and remove accessors grow and shrink with Delegate.Combine and
 * Delegate.Remove. A matching raise_ method per event reads that field and, when it holds at least
 * one handler, invokes the whole chain synchronously with the sender and event-args object it was
 * given. Subscribing and raising share only those fields, so a handler added after a raise call
 * has started is not seen by that call. Every accessor and raise method ends with
 * GC.KeepAlive(this), which keeps the dispatcher reachable until the call has finished.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.EventArguments;
using ALVEZO.Ellevia.Wrapper.Actions.ProxyStub;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
	{
        // Event declarations
        public event SelroLix_Action_LenelAlarmOutputResponseEventHandler OnLenelAlarmOutputResponse
        {
            // Delegate.Combine returns the base Delegate type, so the result is cast back to the
            // handler type before it is stored. When the field is null, as before the first
            // subscription, Combine returns value itself; when value is null, it returns the
            // existing chain unchanged. Adding the same handler twice appends it twice, so it then
            // runs twice on every raise.
            add { _OnLenelAlarmOutputResponse = (SelroLix_Action_LenelAlarmOutputResponseEventHandler)Delegate.Combine(_OnLenelAlarmOutputResponse, value); GC.KeepAlive(this); }
            // Delegate.Remove takes out only the last occurrence of value in the chain. Example:
            // after adding A, then B, then A, the chain is A, B, A; removing A leaves A, B.
            // Removing a handler that was never added leaves the field as it was, and removing the
            // only handler sets the field to null, which the raise method treats as no
            // subscribers.
            remove { _OnLenelAlarmOutputResponse = (SelroLix_Action_LenelAlarmOutputResponseEventHandler)Delegate.Remove(_OnLenelAlarmOutputResponse, value); GC.KeepAlive(this); }
        }
        /// <summary>
        /// Each event below repeats the same accessor pattern with its own field and handler type,
        /// so a handler attached to one event is never reached by another event's raise method.
        /// </summary>
        public event SelroLix_Action_LenelAlarmPanelEventHandler OnLenelAlarmPanel
        {
            // GC.KeepAlive(this) comes after the assignment, so the dispatcher counts as reachable
            // at least until the field has been updated; it has no other effect on the call.
            add { _OnLenelAlarmPanel = (SelroLix_Action_LenelAlarmPanelEventHandler)Delegate.Combine(_OnLenelAlarmPanel, value); GC.KeepAlive(this); }
            // A handler is matched for removal by equality of target and method, so unsubscribing
            // with a new delegate built from the same instance method on the same object works,
            // while a separately written lambda with an identical body does not match and is not
            // removed.
            remove { _OnLenelAlarmPanel = (SelroLix_Action_LenelAlarmPanelEventHandler)Delegate.Remove(_OnLenelAlarmPanel, value); GC.KeepAlive(this); }
        }
        /// <summary>
        /// This response event keeps a field separate from the one behind OnLenelAlarmPanel, so
        /// subscribers to one of the two receive no calls raised through the other.
        /// </summary>
        public event SelroLix_Action_LenelAlarmPanelResponseEventHandler OnLenelAlarmPanelResponse
        {
            add { _OnLenelAlarmPanelResponse = (SelroLix_Action_LenelAlarmPanelResponseEventHandler)Delegate.Combine(_OnLenelAlarmPanelResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelAlarmPanelResponse = (SelroLix_Action_LenelAlarmPanelResponseEventHandler)Delegate.Remove(_OnLenelAlarmPanelResponse, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelFireEventEventHandler OnLenelFireEvent
        {
            add { _OnLenelFireEvent = (SelroLix_Action_LenelFireEventEventHandler)Delegate.Combine(_OnLenelFireEvent, value); GC.KeepAlive(this); }
            remove { _OnLenelFireEvent = (SelroLix_Action_LenelFireEventEventHandler)Delegate.Remove(_OnLenelFireEvent, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelGenericEventEventHandler OnLenelGenericEvent
        {
            add { _OnLenelGenericEvent = (SelroLix_Action_LenelGenericEventEventHandler)Delegate.Combine(_OnLenelGenericEvent, value); GC.KeepAlive(this); }
            remove { _OnLenelGenericEvent = (SelroLix_Action_LenelGenericEventEventHandler)Delegate.Remove(_OnLenelGenericEvent, value); GC.KeepAlive(this); }
        }
        /// <summary>
        /// While a handler stays in a chain, the dispatcher holds a reference to that handler's
        /// target object, so a subscriber that is never removed stays reachable for as long as the
        /// dispatcher does.
        /// </summary>
        public event SelroLix_Action_LenelIntercomEventEventHandler OnLenelIntercomEvent
        {
            add { _OnLenelIntercomEvent = (SelroLix_Action_LenelIntercomEventEventHandler)Delegate.Combine(_OnLenelIntercomEvent, value); GC.KeepAlive(this); }
            remove { _OnLenelIntercomEvent = (SelroLix_Action_LenelIntercomEventEventHandler)Delegate.Remove(_OnLenelIntercomEvent, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelIntrusionAreaEventHandler OnLenelIntrusionArea
        {
            add { _OnLenelIntrusionArea = (SelroLix_Action_LenelIntrusionAreaEventHandler)Delegate.Combine(_OnLenelIntrusionArea, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionArea = (SelroLix_Action_LenelIntrusionAreaEventHandler)Delegate.Remove(_OnLenelIntrusionArea, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelIntrusionAreaResponseEventHandler OnLenelIntrusionAreaResponse
        {
            add { _OnLenelIntrusionAreaResponse = (SelroLix_Action_LenelIntrusionAreaResponseEventHandler)Delegate.Combine(_OnLenelIntrusionAreaResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionAreaResponse = (SelroLix_Action_LenelIntrusionAreaResponseEventHandler)Delegate.Remove(_OnLenelIntrusionAreaResponse, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelIntrusionDoorEventHandler OnLenelIntrusionDoor
        {
            add { _OnLenelIntrusionDoor = (SelroLix_Action_LenelIntrusionDoorEventHandler)Delegate.Combine(_OnLenelIntrusionDoor, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionDoor = (SelroLix_Action_LenelIntrusionDoorEventHandler)Delegate.Remove(_OnLenelIntrusionDoor, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelIntrusionDoorResponseEventHandler OnLenelIntrusionDoorResponse
        {
            add { _OnLenelIntrusionDoorResponse = (SelroLix_Action_LenelIntrusionDoorResponseEventHandler)Delegate.Combine(_OnLenelIntrusionDoorResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionDoorResponse = (SelroLix_Action_LenelIntrusionDoorResponseEventHandler)Delegate.Remove(_OnLenelIntrusionDoorResponse, value); GC.KeepAlive(this); }
        }
        /// <summary>
        /// Code outside the class reaches these fields only through += and -=, which call add and
        /// remove, and through the public raise methods; it cannot read or overwrite a chain
        /// directly.
        /// </summary>
        public event SelroLix_Action_LenelIntrusionZoneEventHandler OnLenelIntrusionZone
        {
            add { _OnLenelIntrusionZone = (SelroLix_Action_LenelIntrusionZoneEventHandler)Delegate.Combine(_OnLenelIntrusionZone, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionZone = (SelroLix_Action_LenelIntrusionZoneEventHandler)Delegate.Remove(_OnLenelIntrusionZone, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelIntrusionZoneOutputEventHandler OnLenelIntrusionZoneOutput
        {
            add { _OnLenelIntrusionZoneOutput = (SelroLix_Action_LenelIntrusionZoneOutputEventHandler)Delegate.Combine(_OnLenelIntrusionZoneOutput, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionZoneOutput = (SelroLix_Action_LenelIntrusionZoneOutputEventHandler)Delegate.Remove(_OnLenelIntrusionZoneOutput, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelIntrusionZoneOutputResponseEventHandler OnLenelIntrusionZoneOutputResponse
        {
            add { _OnLenelIntrusionZoneOutputResponse = (SelroLix_Action_LenelIntrusionZoneOutputResponseEventHandler)Delegate.Combine(_OnLenelIntrusionZoneOutputResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionZoneOutputResponse = (SelroLix_Action_LenelIntrusionZoneOutputResponseEventHandler)Delegate.Remove(_OnLenelIntrusionZoneOutputResponse, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelIntrusionZoneResponseEventHandler OnLenelIntrusionZoneResponse
        {
            add { _OnLenelIntrusionZoneResponse = (SelroLix_Action_LenelIntrusionZoneResponseEventHandler)Delegate.Combine(_OnLenelIntrusionZoneResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelIntrusionZoneResponse = (SelroLix_Action_LenelIntrusionZoneResponseEventHandler)Delegate.Remove(_OnLenelIntrusionZoneResponse, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelOffBoardRelayOutputEventHandler OnLenelOffBoardRelayOutput
        {
            add { _OnLenelOffBoardRelayOutput = (SelroLix_Action_LenelOffBoardRelayOutputEventHandler)Delegate.Combine(_OnLenelOffBoardRelayOutput, value); GC.KeepAlive(this); }
            remove { _OnLenelOffBoardRelayOutput = (SelroLix_Action_LenelOffBoardRelayOutputEventHandler)Delegate.Remove(_OnLenelOffBoardRelayOutput, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelOffBoardRelayOutputResponseEventHandler OnLenelOffBoardRelayOutputResponse
        {
            add { _OnLenelOffBoardRelayOutputResponse = (SelroLix_Action_LenelOffBoardRelayOutputResponseEventHandler)Delegate.Combine(_OnLenelOffBoardRelayOutputResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelOffBoardRelayOutputResponse = (SelroLix_Action_LenelOffBoardRelayOutputResponseEventHandler)Delegate.Remove(_OnLenelOffBoardRelayOutputResponse, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelOnBoardRelayOutputEventHandler OnLenelOnBoardRelayOutput
        {
            add { _OnLenelOnBoardRelayOutput = (SelroLix_Action_LenelOnBoardRelayOutputEventHandler)Delegate.Combine(_OnLenelOnBoardRelayOutput, value); GC.KeepAlive(this); }
            remove { _OnLenelOnBoardRelayOutput = (SelroLix_Action_LenelOnBoardRelayOutputEventHandler)Delegate.Remove(_OnLenelOnBoardRelayOutput, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelOnBoardRelayOutputResponseEventHandler OnLenelOnBoardRelayOutputResponse
        {
            add { _OnLenelOnBoardRelayOutputResponse = (SelroLix_Action_LenelOnBoardRelayOutputResponseEventHandler)Delegate.Combine(_OnLenelOnBoardRelayOutputResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelOnBoardRelayOutputResponse = (SelroLix_Action_LenelOnBoardRelayOutputResponseEventHandler)Delegate.Remove(_OnLenelOnBoardRelayOutputResponse, value); GC.KeepAlive(this); }
        }
        /// <summary>
        /// Raw data has its own chain like every other event here; subscribing to it does not also
        /// subscribe to any of the typed events.
        /// </summary>
        public event SelroLix_Action_LenelRawDataEventHandler OnLenelRawData
        {
            add { _OnLenelRawData = (SelroLix_Action_LenelRawDataEventHandler)Delegate.Combine(_OnLenelRawData, value); GC.KeepAlive(this); }
            remove { _OnLenelRawData = (SelroLix_Action_LenelRawDataEventHandler)Delegate.Remove(_OnLenelRawData, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderEventHandler OnLenelReader
        {
            add { _OnLenelReader = (SelroLix_Action_LenelReaderEventHandler)Delegate.Combine(_OnLenelReader, value); GC.KeepAlive(this); }
            remove { _OnLenelReader = (SelroLix_Action_LenelReaderEventHandler)Delegate.Remove(_OnLenelReader, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderInput1EventHandler OnLenelReaderInput1
        {
            add { _OnLenelReaderInput1 = (SelroLix_Action_LenelReaderInput1EventHandler)Delegate.Combine(_OnLenelReaderInput1, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderInput1 = (SelroLix_Action_LenelReaderInput1EventHandler)Delegate.Remove(_OnLenelReaderInput1, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderInput1ResponseEventHandler OnLenelReaderInput1Response
        {
            add { _OnLenelReaderInput1Response = (SelroLix_Action_LenelReaderInput1ResponseEventHandler)Delegate.Combine(_OnLenelReaderInput1Response, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderInput1Response = (SelroLix_Action_LenelReaderInput1ResponseEventHandler)Delegate.Remove(_OnLenelReaderInput1Response, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderInput2EventHandler OnLenelReaderInput2
        {
            add { _OnLenelReaderInput2 = (SelroLix_Action_LenelReaderInput2EventHandler)Delegate.Combine(_OnLenelReaderInput2, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderInput2 = (SelroLix_Action_LenelReaderInput2EventHandler)Delegate.Remove(_OnLenelReaderInput2, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderInput2ResponseEventHandler OnLenelReaderInput2Response
        {
            add { _OnLenelReaderInput2Response = (SelroLix_Action_LenelReaderInput2ResponseEventHandler)Delegate.Combine(_OnLenelReaderInput2Response, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderInput2Response = (SelroLix_Action_LenelReaderInput2ResponseEventHandler)Delegate.Remove(_OnLenelReaderInput2Response, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderOutput1EventHandler OnLenelReaderOutput1
        {
            add { _OnLenelReaderOutput1 = (SelroLix_Action_LenelReaderOutput1EventHandler)Delegate.Combine(_OnLenelReaderOutput1, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderOutput1 = (SelroLix_Action_LenelReaderOutput1EventHandler)Delegate.Remove(_OnLenelReaderOutput1, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderOutput1ResponseEventHandler OnLenelReaderOutput1Response
        {
            add { _OnLenelReaderOutput1Response = (SelroLix_Action_LenelReaderOutput1ResponseEventHandler)Delegate.Combine(_OnLenelReaderOutput1Response, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderOutput1Response = (SelroLix_Action_LenelReaderOutput1ResponseEventHandler)Delegate.Remove(_OnLenelReaderOutput1Response, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderOutput2EventHandler OnLenelReaderOutput2
        {
            add { _OnLenelReaderOutput2 = (SelroLix_Action_LenelReaderOutput2EventHandler)Delegate.Combine(_OnLenelReaderOutput2, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderOutput2 = (SelroLix_Action_LenelReaderOutput2EventHandler)Delegate.Remove(_OnLenelReaderOutput2, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderOutput2ResponseEventHandler OnLenelReaderOutput2Response
        {
            add { _OnLenelReaderOutput2Response = (SelroLix_Action_LenelReaderOutput2ResponseEventHandler)Delegate.Combine(_OnLenelReaderOutput2Response, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderOutput2Response = (SelroLix_Action_LenelReaderOutput2ResponseEventHandler)Delegate.Remove(_OnLenelReaderOutput2Response, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelReaderResponseEventHandler OnLenelReaderResponse
        {
            add { _OnLenelReaderResponse = (SelroLix_Action_LenelReaderResponseEventHandler)Delegate.Combine(_OnLenelReaderResponse, value); GC.KeepAlive(this); }
            remove { _OnLenelReaderResponse = (SelroLix_Action_LenelReaderResponseEventHandler)Delegate.Remove(_OnLenelReaderResponse, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelRefreshNamesEventHandler OnLenelRefreshNames
        {
            add { _OnLenelRefreshNames = (SelroLix_Action_LenelRefreshNamesEventHandler)Delegate.Combine(_OnLenelRefreshNames, value); GC.KeepAlive(this); }
            remove { _OnLenelRefreshNames = (SelroLix_Action_LenelRefreshNamesEventHandler)Delegate.Remove(_OnLenelRefreshNames, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelSecurityEventEventHandler OnLenelSecurityEvent
        {
            add { _OnLenelSecurityEvent = (SelroLix_Action_LenelSecurityEventEventHandler)Delegate.Combine(_OnLenelSecurityEvent, value); GC.KeepAlive(this); }
            remove { _OnLenelSecurityEvent = (SelroLix_Action_LenelSecurityEventEventHandler)Delegate.Remove(_OnLenelSecurityEvent, value); GC.KeepAlive(this); }
        }
        public event SelroLix_Action_LenelVideoEventEventHandler OnLenelVideoEvent
        {
            add { _OnLenelVideoEvent = (SelroLix_Action_LenelVideoEventEventHandler)Delegate.Combine(_OnLenelVideoEvent, value); GC.KeepAlive(this); }
            remove { _OnLenelVideoEvent = (SelroLix_Action_LenelVideoEventEventHandler)Delegate.Remove(_OnLenelVideoEvent, value); GC.KeepAlive(this); }
        }
        /// <summary>
        /// The live-check event uses the same combine and remove pattern; its chain is invoked only
        /// by raise_OnLiveCheck.
        /// </summary>
        public event SelroLix_Action_LiveCheckEventHandler OnLiveCheck
        {
            add { _OnLiveCheck = (SelroLix_Action_LiveCheckEventHandler)Delegate.Combine(_OnLiveCheck, value); GC.KeepAlive(this); }
            remove { _OnLiveCheck = (SelroLix_Action_LiveCheckEventHandler)Delegate.Remove(_OnLiveCheck, value); GC.KeepAlive(this); }
        }

        // Event raising methods
        public void raise_OnLenelAlarmOutputResponse(object sender, SelroLix_Action_LenelAlarmOutputResponseEventArgs e) { _OnLenelAlarmOutputResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// Each raise method invokes the stored chain only when it is not null. With no
        /// subscriber, the field is null and the call does nothing.
        /// </summary>
        public void raise_OnLenelAlarmPanel(object sender, SelroLix_Action_LenelAlarmPanelEventArgs e) { _OnLenelAlarmPanel?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// Handlers run on the calling thread in the order they were added, and the raise returns
        /// only after the last one has finished.
        /// </summary>
        public void raise_OnLenelAlarmPanelResponse(object sender, SelroLix_Action_LenelAlarmPanelResponseEventArgs e) { _OnLenelAlarmPanelResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// If a handler throws, the handlers after it in the chain are skipped and the exception
        /// propagates out of this raise method to its caller before GC.KeepAlive runs.
        /// </summary>
        public void raise_OnLenelFireEvent(object sender, SelroLix_Action_LenelFireEventEventArgs e) { _OnLenelFireEvent?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// The sender and e arguments are passed through unchanged, so every handler in the chain
        /// receives the same event-args instance and, if that type is mutable, sees changes made by
        /// earlier handlers.
        /// </summary>
        public void raise_OnLenelGenericEvent(object sender, SelroLix_Action_LenelGenericEventEventArgs e) { _OnLenelGenericEvent?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// The null-conditional call reads the field once, so a concurrent removal that sets the
        /// field to null after the check cannot cause a NullReferenceException here.
        /// </summary>
        public void raise_OnLenelIntercomEvent(object sender, SelroLix_Action_LenelIntercomEventEventArgs e) { _OnLenelIntercomEvent?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// A null e is not rejected; it is handed to each handler as it is.
        /// </summary>
        public void raise_OnLenelIntrusionArea(object sender, SelroLix_Action_LenelIntrusionAreaEventArgs e) { _OnLenelIntrusionArea?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelIntrusionAreaResponse(object sender, SelroLix_Action_LenelIntrusionAreaResponseEventArgs e) { _OnLenelIntrusionAreaResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// The raise methods are public, so any code holding the dispatcher can fire these events,
        /// not only code inside this class.
        /// </summary>
        public void raise_OnLenelIntrusionDoor(object sender, SelroLix_Action_LenelIntrusionDoorEventArgs e) { _OnLenelIntrusionDoor?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelIntrusionDoorResponse(object sender, SelroLix_Action_LenelIntrusionDoorResponseEventArgs e) { _OnLenelIntrusionDoorResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// The chain is captured when the call begins, so handlers added during the call are not
        /// invoked by it, and handlers removed during the call still run if they were in the
        /// captured chain.
        /// </summary>
        public void raise_OnLenelIntrusionZone(object sender, SelroLix_Action_LenelIntrusionZoneEventArgs e) { _OnLenelIntrusionZone?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelIntrusionZoneOutput(object sender, SelroLix_Action_LenelIntrusionZoneOutputEventArgs e) { _OnLenelIntrusionZoneOutput?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelIntrusionZoneOutputResponse(object sender, SelroLix_Action_LenelIntrusionZoneOutputResponseEventArgs e) { _OnLenelIntrusionZoneOutputResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelIntrusionZoneResponse(object sender, SelroLix_Action_LenelIntrusionZoneResponseEventArgs e) { _OnLenelIntrusionZoneResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// GC.KeepAlive placed after Invoke keeps the dispatcher reachable for the whole handler
        /// chain, even if nothing else refers to it while the handlers run.
        /// </summary>
        public void raise_OnLenelOffBoardRelayOutput(object sender, SelroLix_Action_LenelOffBoardRelayOutputEventArgs e) { _OnLenelOffBoardRelayOutput?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelOffBoardRelayOutputResponse(object sender, SelroLix_Action_LenelOffBoardRelayOutputResponseEventArgs e) { _OnLenelOffBoardRelayOutputResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelOnBoardRelayOutput(object sender, SelroLix_Action_LenelOnBoardRelayOutputEventArgs e) { _OnLenelOnBoardRelayOutput?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// Like every raise method, this returns nothing and gathers no results from the handlers;
        /// whatever they do is visible to the caller only through side effects or through the
        /// event-args object.
        /// </summary>
        public void raise_OnLenelOnBoardRelayOutputResponse(object sender, SelroLix_Action_LenelOnBoardRelayOutputResponseEventArgs e) { _OnLenelOnBoardRelayOutputResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// Raw data is raised the same way as typed events. It does nothing if nobody has
        /// subscribed to OnLenelRawData.
        /// </summary>
        public void raise_OnLenelRawData(object sender, SelroLix_Action_LenelRawDataEventArgs e) { _OnLenelRawData?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// With several subscribers, a slow handler delays both the ones after it and the caller,
        /// because nothing here switches threads or queues the call.
        /// </summary>
        public void raise_OnLenelReader(object sender, SelroLix_Action_LenelReaderEventArgs e) { _OnLenelReader?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// The numbered reader events keep separate fields, so a subscriber to OnLenelReaderInput1
        /// receives nothing raised through raise_OnLenelReaderInput2.
        /// </summary>
        public void raise_OnLenelReaderInput1(object sender, SelroLix_Action_LenelReaderInput1EventArgs e) { _OnLenelReaderInput1?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// Each response raise uses its own field, distinct from the field of the event with the
        /// same name but no Response suffix.
        /// </summary>
        public void raise_OnLenelReaderInput1Response(object sender, SelroLix_Action_LenelReaderInput1ResponseEventArgs e) { _OnLenelReaderInput1Response?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelReaderInput2(object sender, SelroLix_Action_LenelReaderInput2EventArgs e) { _OnLenelReaderInput2?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelReaderInput2Response(object sender, SelroLix_Action_LenelReaderInput2ResponseEventArgs e) { _OnLenelReaderInput2Response?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// Output1 and Output2 follow the same rule as the inputs: two separate chains, each raised
        /// only by its own method.
        /// </summary>
        public void raise_OnLenelReaderOutput1(object sender, SelroLix_Action_LenelReaderOutput1EventArgs e) { _OnLenelReaderOutput1?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelReaderOutput1Response(object sender, SelroLix_Action_LenelReaderOutput1ResponseEventArgs e) { _OnLenelReaderOutput1Response?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelReaderOutput2(object sender, SelroLix_Action_LenelReaderOutput2EventArgs e) { _OnLenelReaderOutput2?.Invoke(sender, e); GC.KeepAlive(this); }
        public void raise_OnLenelReaderOutput2Response(object sender, SelroLix_Action_LenelReaderOutput2ResponseEventArgs e) { _OnLenelReaderOutput2Response?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// A handler that subscribes again from inside its own call is added for later raises only,
        /// so this call does not run it a second time.
        /// </summary>
        public void raise_OnLenelReaderResponse(object sender, SelroLix_Action_LenelReaderResponseEventArgs e) { _OnLenelReaderResponse?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// Raising with no subscribers costs one field read and the GC.KeepAlive call; nothing is
        /// allocated or invoked.
        /// </summary>
        public void raise_OnLenelRefreshNames(object sender, SelroLix_Action_LenelRefreshNamesEventArgs e) { _OnLenelRefreshNames?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// The sender is passed as given and is not replaced with this dispatcher, so handlers see
        /// whatever object the caller chose.
        /// </summary>
        public void raise_OnLenelSecurityEvent(object sender, SelroLix_Action_LenelSecurityEventEventArgs e) { _OnLenelSecurityEvent?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// A handler that is in the chain twice is invoked twice here, once for each time it was
        /// added.
        /// </summary>
        public void raise_OnLenelVideoEvent(object sender, SelroLix_Action_LenelVideoEventEventArgs e) { _OnLenelVideoEvent?.Invoke(sender, e); GC.KeepAlive(this); }
        /// <summary>
        /// The live-check raise behaves like the rest: with no OnLiveCheck subscriber, the
        /// invocation does nothing.
        /// </summary>
        public void raise_OnLiveCheck(object sender, SelroLix_Action_LiveCheckEventArgs e) { _OnLiveCheck?.Invoke(sender, e); GC.KeepAlive(this); }
    }
}
