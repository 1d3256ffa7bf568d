/*
 * Declares a run of multicast events on the action dispatcher, each stored in its own private
 * delegate field, and most of them come with a public raise_ method that invokes that field.
 * Subscribers attach through custom add and remove accessors, which replace the field with a new
 * invocation list built by Delegate.Combine or Delegate.Remove. Code holding the dispatcher then
 * calls the matching raise_ method with a sender and typed arguments, which runs every attached
 * handler in subscription order. The delegate fields are the only state shared between the
 * accessors and the raise methods. Every accessor and raise method ends with GC.KeepAlive(this).
 */
using System;
using System.Runtime.CompilerServices;
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;
using ALVEZO.Ellevia.Wrapper.Actions.ActionPrototypes;
namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// Handlers for this event live in _OnSMRPViewerCleared. The add, remove and raise bodies
        /// here set the pattern every later event repeats, so a change to how one event stores or
        /// fires handlers has to be made in all of them to keep their behaviour the same.
        /// </summary>
        public event SelroLix_Action_SMRPViewerClearedEventHandler OnSMRPViewerCleared
        {
            add
            {
                // Delegate.Combine returns a new delegate whose invocation list is the old list
                // followed by value, so handlers run in the order they subscribed. A null field
                // (no subscribers yet) yields just value, and a null value leaves the list as it
                // was. The cast is needed because Combine returns the base Delegate type. Example:
                // adding A, then B, then A again gives the list A, B, A, so A runs twice per
                // raise.
                this._OnSMRPViewerCleared = (SelroLix_Action_SMRPViewerClearedEventHandler)Delegate.Combine(this._OnSMRPViewerCleared, value);
                // GC.KeepAlive keeps this dispatcher reachable up to this point, so the collector
                // cannot treat it as dead while the accessor is still running, even though nothing
                // after the assignment reads this.
                GC.KeepAlive(this);
            }
            remove
            {
                // Delegate.Remove takes out the last occurrence of value and returns the list
                // unchanged when value is not in it. Continuing the A, B, A example, removing A
                // leaves A, B. Removing the only remaining handler sets the field to null, which
                // the raise method treats as having no subscribers.
                this._OnSMRPViewerCleared = (SelroLix_Action_SMRPViewerClearedEventHandler)Delegate.Remove(this._OnSMRPViewerCleared, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// SpecialName flags this method in metadata as having a name with special meaning to
        /// tools. From C# it is still an ordinary public method that any code holding the
        /// dispatcher can call to fire the event.
        /// </summary>
        [SpecialName]
        public void raise_OnSMRPViewerCleared(object sender, SelroLix_Action_SMRPViewerClearedEventArgs e)
        {
            // The null-conditional call reads the field once. Because delegate lists are
            // immutable, a handler that subscribes or unsubscribes during this raise affects only
            // later raises, not the list already running. With no subscribers nothing happens. If
            // a handler throws, the handlers after it are skipped and the exception reaches the
            // caller.
            this._OnSMRPViewerCleared?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Viewer-connected handlers are kept in a list separate from the cleared one above, so
        /// subscribing to one never causes the other to fire.
        /// </summary>
        public event SelroLix_Action_SMRPViewerConnectedEventHandler OnSMRPViewerConnected
        {
            add
            {
                this._OnSMRPViewerConnected = (SelroLix_Action_SMRPViewerConnectedEventHandler)Delegate.Combine(this._OnSMRPViewerConnected, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSMRPViewerConnected = (SelroLix_Action_SMRPViewerConnectedEventHandler)Delegate.Remove(this._OnSMRPViewerConnected, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMRPViewerConnected(object sender, SelroLix_Action_SMRPViewerConnectedEventArgs e)
        {
            // The sender is forwarded exactly as the caller passed it. The dispatcher never
            // substitutes itself, so handlers cannot assume sender is this object.
            this._OnSMRPViewerConnected?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Card-reader notifications have their own field and handler type. Only a
        /// SelroLix_Action_SMSCardReaderNotificationEventHandler can be attached here, and
        /// Delegate.Combine requires both operands to be of that same delegate type.
        /// </summary>
        public event SelroLix_Action_SMSCardReaderNotificationEventHandler OnSMSCardReaderNotification
        {
            add
            {
                this._OnSMSCardReaderNotification = (SelroLix_Action_SMSCardReaderNotificationEventHandler)Delegate.Combine(this._OnSMSCardReaderNotification, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSMSCardReaderNotification = (SelroLix_Action_SMSCardReaderNotificationEventHandler)Delegate.Remove(this._OnSMSCardReaderNotification, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMSCardReaderNotification(object sender, SelroLix_Action_SMSCardReaderNotificationEventArgs e)
        {
            // e is passed through untouched. A null e reaches every handler as null, because
            // nothing here checks it.
            this._OnSMSCardReaderNotification?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A door-event handler subscribed twice receives each door event twice, and it stays
        /// subscribed until it has been removed twice.
        /// </summary>
        public event SelroLix_Action_SMSDoorEventEventHandler OnSMSDoorEvent
        {
            add
            {
                this._OnSMSDoorEvent = (SelroLix_Action_SMSDoorEventEventHandler)Delegate.Combine(this._OnSMSDoorEvent, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSMSDoorEvent = (SelroLix_Action_SMSDoorEventEventHandler)Delegate.Remove(this._OnSMSDoorEvent, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMSDoorEvent(object sender, SelroLix_Action_SMSDoorEventEventArgs e)
        {
            // Handlers run synchronously on the calling thread, one after another. This call
            // returns only after the last handler finishes.
            this._OnSMSDoorEvent?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Intercom notifications are stored in _OnSMSIntercomNotification. Removing a handler that
        /// was attached to a different event, such as the door event, leaves this list unchanged
        /// because Remove finds no match.
        /// </summary>
        public event SelroLix_Action_SMSIntercomNotificationEventHandler OnSMSIntercomNotification
        {
            add
            {
                this._OnSMSIntercomNotification = (SelroLix_Action_SMSIntercomNotificationEventHandler)Delegate.Combine(this._OnSMSIntercomNotification, value);
                GC.KeepAlive(this);
            }
            remove
            {
                // Removal matches by delegate equality, meaning the same method on the same
                // target. A new lambda written at the unsubscribe site is a different method, so
                // it matches nothing and the original handler stays attached.
                this._OnSMSIntercomNotification = (SelroLix_Action_SMSIntercomNotificationEventHandler)Delegate.Remove(this._OnSMSIntercomNotification, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMSIntercomNotification(object sender, SelroLix_Action_SMSIntercomNotificationEventArgs e)
        {
            // With handlers A and B attached, one call runs A(sender, e) and then B(sender, e) on
            // the identical objects. If e is mutable, B sees any change A made to it.
            this._OnSMSIntercomNotification?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// An empty I/O-notification list is a null field rather than an empty delegate. That is
        /// why the raise below uses ?.Invoke instead of calling the field directly.
        /// </summary>
        public event SelroLix_Action_SMSIONotificationEventHandler OnSMSIONotification
        {
            add
            {
                this._OnSMSIONotification = (SelroLix_Action_SMSIONotificationEventHandler)Delegate.Combine(this._OnSMSIONotification, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSMSIONotification = (SelroLix_Action_SMSIONotificationEventHandler)Delegate.Remove(this._OnSMSIONotification, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMSIONotification(object sender, SelroLix_Action_SMSIONotificationEventArgs e)
        {
            // Because this returns quietly when nothing is subscribed, callers can raise it
            // without first checking for handlers.
            this._OnSMSIONotification?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Add and remove never modify the existing delegate; each assigns a new one to
        /// _OnSMSOperatorNotification. Any copy taken of the old field value keeps the old handler
        /// list.
        /// </summary>
        public event SelroLix_Action_SMSOperatorNotificationEventHandler OnSMSOperatorNotification
        {
            add
            {
                this._OnSMSOperatorNotification = (SelroLix_Action_SMSOperatorNotificationEventHandler)Delegate.Combine(this._OnSMSOperatorNotification, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSMSOperatorNotification = (SelroLix_Action_SMSOperatorNotificationEventHandler)Delegate.Remove(this._OnSMSOperatorNotification, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMSOperatorNotification(object sender, SelroLix_Action_SMSOperatorNotificationEventArgs e)
        {
            this._OnSMSOperatorNotification?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removal order is exact. With the list A, B, A, removing A yields A, B rather than B, A,
        /// because the last match is the one removed.
        /// </summary>
        public event SelroLix_Action_SMSSystemInformationEventHandler OnSMSSystemInformation
        {
            add
            {
                this._OnSMSSystemInformation = (SelroLix_Action_SMSSystemInformationEventHandler)Delegate.Combine(this._OnSMSSystemInformation, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSMSSystemInformation = (SelroLix_Action_SMSSystemInformationEventHandler)Delegate.Remove(this._OnSMSSystemInformation, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMSSystemInformation(object sender, SelroLix_Action_SMSSystemInformationEventArgs e)
        {
            // No exception is caught here. A failing system-information handler stops delivery to
            // the handlers after it, but only for this raise; the next raise starts again at the
            // first handler.
            this._OnSMSSystemInformation?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adding a null handler changes nothing, because Delegate.Combine with a null operand
        /// returns the current list.
        /// </summary>
        public event SelroLix_Action_SMTPMailSendEventHandler OnSMTPMailSend
        {
            add
            {
                this._OnSMTPMailSend = (SelroLix_Action_SMTPMailSendEventHandler)Delegate.Combine(this._OnSMTPMailSend, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSMTPMailSend = (SelroLix_Action_SMTPMailSendEventHandler)Delegate.Remove(this._OnSMTPMailSend, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSMTPMailSend(object sender, SelroLix_Action_SMTPMailSendEventArgs e)
        {
            // Handlers receive only sender and e. This method creates no data of its own.
            this._OnSMTPMailSend?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Unsubscribing a handler that was never added is a silent no-op, because Delegate.Remove
        /// returns the existing list when it finds no match.
        /// </summary>
        public event SelroLix_Action_StartAutoBackupEventHandler OnStartAutoBackup
        {
            add
            {
                this._OnStartAutoBackup = (SelroLix_Action_StartAutoBackupEventHandler)Delegate.Combine(this._OnStartAutoBackup, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnStartAutoBackup = (SelroLix_Action_StartAutoBackupEventHandler)Delegate.Remove(this._OnStartAutoBackup, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnStartAutoBackup(object sender, SelroLix_Action_StartAutoBackupEventArgs e)
        {
            // Concurrent calls from several threads each run the current handler list on their own
            // thread. The method itself takes no lock.
            this._OnStartAutoBackup?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This list is independent of the StopEvent and StopAllEvents lists below. Nothing in this
        /// class links a start to a later stop.
        /// </summary>
        public event SelroLix_Action_StartEventExEventHandler OnStartEventEx
        {
            add
            {
                this._OnStartEventEx = (SelroLix_Action_StartEventExEventHandler)Delegate.Combine(this._OnStartEventEx, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnStartEventEx = (SelroLix_Action_StartEventExEventHandler)Delegate.Remove(this._OnStartEventEx, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnStartEventEx(object sender, SelroLix_Action_StartEventExEventArgs e)
        {
            // KeepAlive comes after the invoke, so the dispatcher stays reachable across the whole
            // handler run and not just the read of the field.
            this._OnStartEventEx?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// If a handler is added once and then removed twice, the first removal sets the field to
        /// null and the second leaves it null.
        /// </summary>
        public event SelroLix_Action_StartRemoteExportEventHandler OnStartRemoteExport
        {
            add
            {
                this._OnStartRemoteExport = (SelroLix_Action_StartRemoteExportEventHandler)Delegate.Combine(this._OnStartRemoteExport, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnStartRemoteExport = (SelroLix_Action_StartRemoteExportEventHandler)Delegate.Remove(this._OnStartRemoteExport, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnStartRemoteExport(object sender, SelroLix_Action_StartRemoteExportEventArgs e)
        {
            this._OnStartRemoteExport?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The delegate in _OnStartSceneStore holds a reference to each instance handler's target.
        /// Those subscribers stay reachable as long as the dispatcher does, unless they
        /// unsubscribe.
        /// </summary>
        public event SelroLix_Action_StartSceneStoreEventHandler OnStartSceneStore
        {
            add
            {
                this._OnStartSceneStore = (SelroLix_Action_StartSceneStoreEventHandler)Delegate.Combine(this._OnStartSceneStore, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnStartSceneStore = (SelroLix_Action_StartSceneStoreEventHandler)Delegate.Remove(this._OnStartSceneStore, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnStartSceneStore(object sender, SelroLix_Action_StartSceneStoreEventArgs e)
        {
            this._OnStartSceneStore?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Subscriptions are per event. A StopAllEvents handler is not called when StopEvent or
        /// StopEventByID is raised, even though the names overlap.
        /// </summary>
        public event SelroLix_Action_StopAllEventsEventHandler OnStopAllEvents
        {
            add
            {
                this._OnStopAllEvents = (SelroLix_Action_StopAllEventsEventHandler)Delegate.Combine(this._OnStopAllEvents, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnStopAllEvents = (SelroLix_Action_StopAllEventsEventHandler)Delegate.Remove(this._OnStopAllEvents, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnStopAllEvents(object sender, SelroLix_Action_StopAllEventsEventArgs e)
        {
            this._OnStopAllEvents?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_StopEventEventHandler OnStopEvent
        {
            add
            {
                this._OnStopEvent = (SelroLix_Action_StopEventEventHandler)Delegate.Combine(this._OnStopEvent, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnStopEvent = (SelroLix_Action_StopEventEventHandler)Delegate.Remove(this._OnStopEvent, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnStopEvent(object sender, SelroLix_Action_StopEventEventArgs e)
        {
            this._OnStopEvent?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Any identifier travels inside the event arguments. Neither the accessors nor the raise
        /// method inspects it, so filtering by ID falls to each handler.
        /// </summary>
        public event SelroLix_Action_StopEventByIDEventHandler OnStopEventByID
        {
            add
            {
                this._OnStopEventByID = (SelroLix_Action_StopEventByIDEventHandler)Delegate.Combine(this._OnStopEventByID, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnStopEventByID = (SelroLix_Action_StopEventByIDEventHandler)Delegate.Remove(this._OnStopEventByID, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnStopEventByID(object sender, SelroLix_Action_StopEventByIDEventArgs e)
        {
            this._OnStopEventByID?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Because the raise method lets handler exceptions propagate, a system-error handler that
        /// throws turns the report into an exception in the code that called raise_OnSystemError.
        /// </summary>
        public event SelroLix_Action_SystemErrorEventHandler OnSystemError
        {
            add
            {
                this._OnSystemError = (SelroLix_Action_SystemErrorEventHandler)Delegate.Combine(this._OnSystemError, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemError = (SelroLix_Action_SystemErrorEventHandler)Delegate.Remove(this._OnSystemError, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemError(object sender, SelroLix_Action_SystemErrorEventArgs e)
        {
            this._OnSystemError?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// System-info and system-information handlers (the SMS variant above) are different events
        /// with different handler types. Attaching to one does not subscribe to the other.
        /// </summary>
        public event SelroLix_Action_SystemInfoEventHandler OnSystemInfo
        {
            add
            {
                this._OnSystemInfo = (SelroLix_Action_SystemInfoEventHandler)Delegate.Combine(this._OnSystemInfo, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemInfo = (SelroLix_Action_SystemInfoEventHandler)Delegate.Remove(this._OnSystemInfo, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemInfo(object sender, SelroLix_Action_SystemInfoEventArgs e)
        {
            this._OnSystemInfo?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Settings-change handlers run only when raise_OnSystemSettingsChanged is called
        /// explicitly. Nothing in these accessors watches for changes.
        /// </summary>
        public event SelroLix_Action_SystemSettingsChangedEventHandler OnSystemSettingsChanged
        {
            add
            {
                this._OnSystemSettingsChanged = (SelroLix_Action_SystemSettingsChangedEventHandler)Delegate.Combine(this._OnSystemSettingsChanged, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemSettingsChanged = (SelroLix_Action_SystemSettingsChangedEventHandler)Delegate.Remove(this._OnSystemSettingsChanged, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemSettingsChanged(object sender, SelroLix_Action_SystemSettingsChangedEventArgs e)
        {
            this._OnSystemSettingsChanged?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Started and terminating notifications are separate lists. Raising one never fires the
        /// other, and no order between them is enforced here.
        /// </summary>
        public event SelroLix_Action_SystemStartedEventHandler OnSystemStarted
        {
            add
            {
                this._OnSystemStarted = (SelroLix_Action_SystemStartedEventHandler)Delegate.Combine(this._OnSystemStarted, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemStarted = (SelroLix_Action_SystemStartedEventHandler)Delegate.Remove(this._OnSystemStarted, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemStarted(object sender, SelroLix_Action_SystemStartedEventArgs e)
        {
            this._OnSystemStarted?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_SystemTerminatingEventHandler OnSystemTerminating
        {
            add
            {
                this._OnSystemTerminating = (SelroLix_Action_SystemTerminatingEventHandler)Delegate.Combine(this._OnSystemTerminating, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemTerminating = (SelroLix_Action_SystemTerminatingEventHandler)Delegate.Remove(this._OnSystemTerminating, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemTerminating(object sender, SelroLix_Action_SystemTerminatingEventArgs e)
        {
            this._OnSystemTerminating?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Timer start and timer stop have independent handler lists. A subscriber that needs both
        /// edges must attach to each event.
        /// </summary>
        public event SelroLix_Action_SystemTimerStartEventHandler OnSystemTimerStart
        {
            add
            {
                this._OnSystemTimerStart = (SelroLix_Action_SystemTimerStartEventHandler)Delegate.Combine(this._OnSystemTimerStart, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemTimerStart = (SelroLix_Action_SystemTimerStartEventHandler)Delegate.Remove(this._OnSystemTimerStart, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemTimerStart(object sender, SelroLix_Action_SystemTimerStartEventArgs e)
        {
            this._OnSystemTimerStart?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_SystemTimerStopEventHandler OnSystemTimerStop
        {
            add
            {
                this._OnSystemTimerStop = (SelroLix_Action_SystemTimerStopEventHandler)Delegate.Combine(this._OnSystemTimerStop, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemTimerStop = (SelroLix_Action_SystemTimerStopEventHandler)Delegate.Remove(this._OnSystemTimerStop, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemTimerStop(object sender, SelroLix_Action_SystemTimerStopEventArgs e)
        {
            this._OnSystemTimerStop?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Warnings and errors are separate events. A handler attached only to OnSystemError misses
        /// every raise_OnSystemWarning call.
        /// </summary>
        public event SelroLix_Action_SystemWarningEventHandler OnSystemWarning
        {
            add
            {
                this._OnSystemWarning = (SelroLix_Action_SystemWarningEventHandler)Delegate.Combine(this._OnSystemWarning, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSystemWarning = (SelroLix_Action_SystemWarningEventHandler)Delegate.Remove(this._OnSystemWarning, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSystemWarning(object sender, SelroLix_Action_SystemWarningEventArgs e)
        {
            this._OnSystemWarning?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Temperature and TemperatureDetection use distinct handler and argument types, so a
        /// handler written for one cannot be attached to the other.
        /// </summary>
        public event SelroLix_Action_TemperatureEventHandler OnTemperature
        {
            add
            {
                this._OnTemperature = (SelroLix_Action_TemperatureEventHandler)Delegate.Combine(this._OnTemperature, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTemperature = (SelroLix_Action_TemperatureEventHandler)Delegate.Remove(this._OnTemperature, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnTemperature(object sender, SelroLix_Action_TemperatureEventArgs e)
        {
            this._OnTemperature?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_TemperatureDetectionEventHandler OnTemperatureDetection
        {
            add
            {
                this._OnTemperatureDetection = (SelroLix_Action_TemperatureDetectionEventHandler)Delegate.Combine(this._OnTemperatureDetection, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTemperatureDetection = (SelroLix_Action_TemperatureDetectionEventHandler)Delegate.Remove(this._OnTemperatureDetection, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnTemperatureDetection(object sender, SelroLix_Action_TemperatureDetectionEventArgs e)
        {
            this._OnTemperatureDetection?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Article data and payment data, just below, are kept in separate fields and raised by
        /// separate methods, each with its own arguments type.
        /// </summary>
        public event SelroLix_Action_TerminalArticleDataEventHandler OnTerminalArticleData
        {
            add
            {
                this._OnTerminalArticleData = (SelroLix_Action_TerminalArticleDataEventHandler)Delegate.Combine(this._OnTerminalArticleData, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTerminalArticleData = (SelroLix_Action_TerminalArticleDataEventHandler)Delegate.Remove(this._OnTerminalArticleData, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnTerminalArticleData(object sender, SelroLix_Action_TerminalArticleDataEventArgs e)
        {
            this._OnTerminalArticleData?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_TerminalPaymentDataEventHandler OnTerminalPaymentData
        {
            add
            {
                this._OnTerminalPaymentData = (SelroLix_Action_TerminalPaymentDataEventHandler)Delegate.Combine(this._OnTerminalPaymentData, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTerminalPaymentData = (SelroLix_Action_TerminalPaymentDataEventHandler)Delegate.Remove(this._OnTerminalPaymentData, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Payment-data handlers run in subscription order. If a later handler depends on work done
        /// by an earlier one, the subscription order must be kept.
        /// </summary>
        [SpecialName]
        public void raise_OnTerminalPaymentData(object sender, SelroLix_Action_TerminalPaymentDataEventArgs e)
        {
            this._OnTerminalPaymentData?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// TiltDown, TiltStop and TiltUp each keep their own list, so a subscriber that follows the
        /// whole tilt sequence must attach to all three.
        /// </summary>
        public event SelroLix_Action_TiltDownEventHandler OnTiltDown
        {
            add
            {
                this._OnTiltDown = (SelroLix_Action_TiltDownEventHandler)Delegate.Combine(this._OnTiltDown, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTiltDown = (SelroLix_Action_TiltDownEventHandler)Delegate.Remove(this._OnTiltDown, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnTiltDown(object sender, SelroLix_Action_TiltDownEventArgs e)
        {
            this._OnTiltDown?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_TiltStopEventHandler OnTiltStop
        {
            add
            {
                this._OnTiltStop = (SelroLix_Action_TiltStopEventHandler)Delegate.Combine(this._OnTiltStop, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTiltStop = (SelroLix_Action_TiltStopEventHandler)Delegate.Remove(this._OnTiltStop, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnTiltStop(object sender, SelroLix_Action_TiltStopEventArgs e)
        {
            this._OnTiltStop?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_TiltUpEventHandler OnTiltUp
        {
            add
            {
                this._OnTiltUp = (SelroLix_Action_TiltUpEventHandler)Delegate.Combine(this._OnTiltUp, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTiltUp = (SelroLix_Action_TiltUpEventHandler)Delegate.Remove(this._OnTiltUp, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnTiltUp(object sender, SelroLix_Action_TiltUpEventArgs e)
        {
            this._OnTiltUp?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The channel-buffer event below keeps a separate list. A single method can serve both
        /// only if its signature fits both handler types, and it must be attached to each event.
        /// </summary>
        public event SelroLix_Action_TransferBinaryBufferEventHandler OnTransferBinaryBuffer
        {
            add
            {
                this._OnTransferBinaryBuffer = (SelroLix_Action_TransferBinaryBufferEventHandler)Delegate.Combine(this._OnTransferBinaryBuffer, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTransferBinaryBuffer = (SelroLix_Action_TransferBinaryBufferEventHandler)Delegate.Remove(this._OnTransferBinaryBuffer, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnTransferBinaryBuffer(object sender, SelroLix_Action_TransferBinaryBufferEventArgs e)
        {
            this._OnTransferBinaryBuffer?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Handlers attached here are stored in _OnTransferBinaryChannelBuffer; this event has no
        /// raise_ method in this file.
        /// </summary>
        public event SelroLix_Action_TransferBinaryChannelBufferEventHandler OnTransferBinaryChannelBuffer
        {
            add
            {
                this._OnTransferBinaryChannelBuffer = (SelroLix_Action_TransferBinaryChannelBufferEventHandler)Delegate.Combine(this._OnTransferBinaryChannelBuffer, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnTransferBinaryChannelBuffer = (SelroLix_Action_TransferBinaryChannelBufferEventHandler)Delegate.Remove(this._OnTransferBinaryChannelBuffer, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Invokes whatever delegate _OnSkidataControl holds. When the field is null the call does
        /// nothing, as with the other raise methods.
        /// </summary>
        [SpecialName]
        public void raise_OnSkidataControl(object sender, SelroLix_Action_SkidataControlEventArgs e)
        {
            this._OnSkidataControl?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Skidata device-event handlers follow the same combine and remove rules. Removing a
        /// handler affects only this list and leaves the other Skidata events untouched.
        /// </summary>
        public event SelroLix_Action_SkidataDeviceEventEventHandler OnSkidataDeviceEvent
        {
            add
            {
                this._OnSkidataDeviceEvent = (SelroLix_Action_SkidataDeviceEventEventHandler)Delegate.Combine(this._OnSkidataDeviceEvent, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSkidataDeviceEvent = (SelroLix_Action_SkidataDeviceEventEventHandler)Delegate.Remove(this._OnSkidataDeviceEvent, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSkidataDeviceEvent(object sender, SelroLix_Action_SkidataDeviceEventEventArgs e)
        {
            this._OnSkidataDeviceEvent?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Entry and exit, just below, are raised independently. Matching an entry to its exit is
        /// left to the handlers.
        /// </summary>
        public event SelroLix_Action_SkidataEntryEventHandler OnSkidataEntry
        {
            add
            {
                this._OnSkidataEntry = (SelroLix_Action_SkidataEntryEventHandler)Delegate.Combine(this._OnSkidataEntry, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSkidataEntry = (SelroLix_Action_SkidataEntryEventHandler)Delegate.Remove(this._OnSkidataEntry, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSkidataEntry(object sender, SelroLix_Action_SkidataEntryEventArgs e)
        {
            this._OnSkidataEntry?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        public event SelroLix_Action_SkidataExitEventHandler OnSkidataExit
        {
            add
            {
                this._OnSkidataExit = (SelroLix_Action_SkidataExitEventHandler)Delegate.Combine(this._OnSkidataExit, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSkidataExit = (SelroLix_Action_SkidataExitEventHandler)Delegate.Remove(this._OnSkidataExit, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSkidataExit(object sender, SelroLix_Action_SkidataExitEventArgs e)
        {
            this._OnSkidataExit?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Transaction handlers are stored in _OnSkidataTransaction and combined and removed like
        /// those of every other event here.
        /// </summary>
        public event SelroLix_Action_SkidataTransactionEventHandler OnSkidataTransaction
        {
            add
            {
                this._OnSkidataTransaction = (SelroLix_Action_SkidataTransactionEventHandler)Delegate.Combine(this._OnSkidataTransaction, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this._OnSkidataTransaction = (SelroLix_Action_SkidataTransactionEventHandler)Delegate.Remove(this._OnSkidataTransaction, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        public void raise_OnSkidataTransaction(object sender, SelroLix_Action_SkidataTransactionEventArgs e)
        {
            // This is the last raise method here. Like the others, it forwards sender and e
            // unchanged and returns after the last handler has run.
            this._OnSkidataTransaction?.Invoke(sender, e);
            GC.KeepAlive(this);
        }

    }
}
