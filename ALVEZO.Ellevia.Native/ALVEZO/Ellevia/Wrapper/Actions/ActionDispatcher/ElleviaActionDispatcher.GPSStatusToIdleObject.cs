/*
 * Publishes a family of typed notifications on the action dispatcher. Each event keeps its
 * subscribers in its own delegate field, which custom add and remove accessors write through
 * Delegate.Combine and Delegate.Remove. A public raise_ method reads that field and invokes the
 * stored handlers with the sender and arguments the caller passes in. Data flows one way, from
 * whoever calls a raise_ method to the handlers subscribed at that moment, and raising never
 * alters the subscriptions. The events cover GSCS vehicle access outcomes, GTect alarms, reports
 * and checks, IAS settings changes and idle objects, plus a raise method for GPS status. No call
 * order is required, but a raise reaches only handlers that were added before it read the field.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    public partial class ElleviaActionDispatcher : global::System.IDisposable {
        /// <summary>
        /// Passes sender and e unchanged to the handlers held in _OnGPSStatus, in the order they
        /// were added. The SpecialName attribute sets the specialname metadata flag that the CLI
        /// uses for event accessor methods. Because the method is public, any holder of the
        /// dispatcher can raise the notification, not only the class itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGPSStatus(object sender, SelroLix_Action_GPSStatusEventArgs e) {
          // The invocation is null-checked, so raising an event with no subscriber does
          // nothing.
          _OnGPSStatus?.Invoke(sender, e);
          // Keeps the dispatcher reachable up to this point. No later line reads this, so without
          // the call the object could become eligible for collection while the handlers are still
          // running.
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Custom add and remove accessors replace the compiler-generated ones, so every
        /// subscription lands directly in _OnGSCSVehicleAccessDenied, the field that
        /// raise_OnGSCSVehicleAccessDenied reads. Each event below repeats this shape with its own
        /// field.
        /// </summary>
        public event SelroLix_Action_GSCSVehicleAccessDeniedEventHandler OnGSCSVehicleAccessDenied {
                // Subscribing appends value to the end of the invocation list and keeps
                // duplicates. Adding A, then B, then A again stores [A, B, A], and one raise then
                // calls A twice.
                add {
                  // Delegate.Combine builds a new delegate instead of changing the stored one.
                  // When either side is null it returns the other, so the first add stores value
                  // itself and adding null leaves the list as it was. The cast restores the
                  // handler type from the returned Delegate.
                  _OnGSCSVehicleAccessDenied = (SelroLix_Action_GSCSVehicleAccessDeniedEventHandler)global::System.Delegate.Combine(_OnGSCSVehicleAccessDenied, value);
                  // Called after the store, so the instance stays reachable until the new list has
                  // been assigned.
                  GC.KeepAlive(this);
                }
                // Removing a handler that was never added, or removing null, returns the current
                // list unchanged and throws nothing, so a second unsubscribe has no further
                // effect.
                remove {
                  // Delegate.Remove drops only the last matching entry, so a handler added twice
                  // stays subscribed once. When the last handler is removed the field becomes
                  // null, and the next raise does nothing until someone subscribes again.
                  _OnGSCSVehicleAccessDenied = (SelroLix_Action_GSCSVehicleAccessDeniedEventHandler)global::System.Delegate.Remove(_OnGSCSVehicleAccessDenied, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// This follows the same raise_ pattern as every event here. The invocation does nothing
        /// when there are no subscribers, and an exception from one handler stops the later
        /// handlers in the list from running.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGSCSVehicleAccessDenied(object sender, SelroLix_Action_GSCSVehicleAccessDeniedEventArgs e) {
          // The field is read once, so a handler added or removed during this call, even by one of
          // the handlers, takes effect only from the next raise.
          _OnGSCSVehicleAccessDenied?.Invoke(sender, e);
          // If a handler throws, the exception leaves this method before GC.KeepAlive is reached.
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Subscribers here are independent of the denied, granted and pending events beside it, so
        /// a handler must be added to each access event it should receive.
        /// </summary>
        public event SelroLix_Action_GSCSVehicleAccessExpiredEventHandler OnGSCSVehicleAccessExpired {
                add {
                  // Adding a multicast value appends all of its entries. With [A] stored, adding a
                  // delegate that holds [B, C] gives [A, B, C].
                  _OnGSCSVehicleAccessExpired = (SelroLix_Action_GSCSVehicleAccessExpiredEventHandler)global::System.Delegate.Combine(_OnGSCSVehicleAccessExpired, value);
                  GC.KeepAlive(this);
                }
                remove {
                  // Removing a multicast value drops its entries only where they appear as one
                  // contiguous run, taking the last such run. From [A, B, C], removing [B, C]
                  // leaves [A], while removing [A, C] leaves all three.
                  _OnGSCSVehicleAccessExpired = (SelroLix_Action_GSCSVehicleAccessExpiredEventHandler)global::System.Delegate.Remove(_OnGSCSVehicleAccessExpired, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// The sender is forwarded as given rather than replaced by this, so handlers see whatever
        /// object the caller supplied, and a null e reaches them as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGSCSVehicleAccessExpired(object sender, SelroLix_Action_GSCSVehicleAccessExpiredEventArgs e) {
          // The invocation is guarded against a null field, just like the other raise methods.
          _OnGSCSVehicleAccessExpired?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Removal compares delegates by target object and method. Unsubscribing therefore needs a
        /// delegate equal in that sense to the one added, such as the same method group on the same
        /// instance.
        /// </summary>
        public event SelroLix_Action_GSCSVehicleAccessGrantedEventHandler OnGSCSVehicleAccessGranted {
                add {
                  // Nothing rejects a second subscription of the same handler, so after two adds
                  // and one raise the handler runs twice.
                  _OnGSCSVehicleAccessGranted = (SelroLix_Action_GSCSVehicleAccessGrantedEventHandler)global::System.Delegate.Combine(_OnGSCSVehicleAccessGranted, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGSCSVehicleAccessGranted = (SelroLix_Action_GSCSVehicleAccessGrantedEventHandler)global::System.Delegate.Remove(_OnGSCSVehicleAccessGranted, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// Raising leaves the subscriber list as it was, so the same handlers run again on every
        /// later raise until they are removed.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGSCSVehicleAccessGranted(object sender, SelroLix_Action_GSCSVehicleAccessGrantedEventArgs e) {
          // With [A, B] stored, A finishes before B starts, and both run on the thread that called
          // this method. Nothing here queues the call or switches threads.
          _OnGSCSVehicleAccessGranted?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GSCSVehicleAccessPendingEventHandler OnGSCSVehicleAccessPending {
                add {
                  // A raise already in progress keeps invoking the list it read before this
                  // assignment, so a handler added now first runs on the next raise.
                  _OnGSCSVehicleAccessPending = (SelroLix_Action_GSCSVehicleAccessPendingEventHandler)global::System.Delegate.Combine(_OnGSCSVehicleAccessPending, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGSCSVehicleAccessPending = (SelroLix_Action_GSCSVehicleAccessPendingEventHandler)global::System.Delegate.Remove(_OnGSCSVehicleAccessPending, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// Returns nothing, so the caller cannot tell from this call whether any handler existed or
        /// how many ran.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGSCSVehicleAccessPending(object sender, SelroLix_Action_GSCSVehicleAccessPendingEventArgs e) {
          _OnGSCSVehicleAccessPending?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Each GTect alarm event has a separate finished event with its own field. A handler on
        /// OnGTectADAlarm therefore never receives OnGTectADAlarmFinished notifications, and the
        /// reverse also holds.
        /// </summary>
        public event SelroLix_Action_GTectADAlarmEventHandler OnGTectADAlarm {
                add {
                  // The cast cannot fail at run time, because Combine of two delegates of this
                  // same type returns this type, or null when both are null.
                  _OnGTectADAlarm = (SelroLix_Action_GTectADAlarmEventHandler)global::System.Delegate.Combine(_OnGTectADAlarm, value);
                  GC.KeepAlive(this);
                }
                remove {
                  // With [A, B, A] stored, removing A leaves [A, B], so the next raise calls A and
                  // then B once each.
                  _OnGTectADAlarm = (SelroLix_Action_GTectADAlarmEventHandler)global::System.Delegate.Remove(_OnGTectADAlarm, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// Only handlers in _OnGTectADAlarm are invoked. No raise_ method here forwards to another
        /// event's field.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectADAlarm(object sender, SelroLix_Action_GTectADAlarmEventArgs e) {
          _OnGTectADAlarm?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectADAlarmFinishedEventHandler OnGTectADAlarmFinished {
                add {
                  // Adding one handler to both an alarm event and its finished event creates two
                  // independent subscriptions, and removing it from one leaves the other in place.
                  _OnGTectADAlarmFinished = (SelroLix_Action_GTectADAlarmFinishedEventHandler)global::System.Delegate.Combine(_OnGTectADAlarmFinished, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectADAlarmFinished = (SelroLix_Action_GTectADAlarmFinishedEventHandler)global::System.Delegate.Remove(_OnGTectADAlarmFinished, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// Nothing ties this raise to an earlier raise_OnGTectADAlarm. The two methods can be
        /// called in any order or on their own, and no state records which ones were raised.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectADAlarmFinished(object sender, SelroLix_Action_GTectADAlarmFinishedEventArgs e) {
          _OnGTectADAlarmFinished?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Report events get the same accessors as the alarm events, and the dispatcher adds no
        /// filtering, throttling or buffering between a raise and its handlers.
        /// </summary>
        public event SelroLix_Action_GTectADReportEventHandler OnGTectADReport {
                add {
                  _OnGTectADReport = (SelroLix_Action_GTectADReportEventHandler)global::System.Delegate.Combine(_OnGTectADReport, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectADReport = (SelroLix_Action_GTectADReportEventHandler)global::System.Delegate.Remove(_OnGTectADReport, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectADReport(object sender, SelroLix_Action_GTectADReportEventArgs e) {
          // With no subscribers the field is null, so the call returns after GC.KeepAlive without
          // touching e.
          _OnGTectADReport?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectAIAlarmEventHandler OnGTectAIAlarm {
                add {
                  _OnGTectAIAlarm = (SelroLix_Action_GTectAIAlarmEventHandler)global::System.Delegate.Combine(_OnGTectAIAlarm, value);
                  // The event type fixes the handler signature, so only a
                  // SelroLix_Action_GTectAIAlarmEventHandler can be added, and a handler written
                  // for a different event is rejected at compile time.
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAIAlarm = (SelroLix_Action_GTectAIAlarmEventHandler)global::System.Delegate.Remove(_OnGTectAIAlarm, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAIAlarm(object sender, SelroLix_Action_GTectAIAlarmEventArgs e) {
          _OnGTectAIAlarm?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectAIAlarmFinishedEventHandler OnGTectAIAlarmFinished {
                add {
                  _OnGTectAIAlarmFinished = (SelroLix_Action_GTectAIAlarmFinishedEventHandler)global::System.Delegate.Combine(_OnGTectAIAlarmFinished, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAIAlarmFinished = (SelroLix_Action_GTectAIAlarmFinishedEventHandler)global::System.Delegate.Remove(_OnGTectAIAlarmFinished, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAIAlarmFinished(object sender, SelroLix_Action_GTectAIAlarmFinishedEventArgs e) {
          _OnGTectAIAlarmFinished?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectAIInfoEventHandler OnGTectAIInfo {
                add {
                  _OnGTectAIInfo = (SelroLix_Action_GTectAIInfoEventHandler)global::System.Delegate.Combine(_OnGTectAIInfo, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAIInfo = (SelroLix_Action_GTectAIInfoEventHandler)global::System.Delegate.Remove(_OnGTectAIInfo, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// A handler that calls raise_OnGTectAIInfo again starts a nested pass over the list before
        /// the outer pass finishes, because this method does nothing to prevent re-entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAIInfo(object sender, SelroLix_Action_GTectAIInfoEventArgs e) {
          _OnGTectAIInfo?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectAIInfoRequestEventHandler OnGTectAIInfoRequest {
                add {
                  _OnGTectAIInfoRequest = (SelroLix_Action_GTectAIInfoRequestEventHandler)global::System.Delegate.Combine(_OnGTectAIInfoRequest, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAIInfoRequest = (SelroLix_Action_GTectAIInfoRequestEventHandler)global::System.Delegate.Remove(_OnGTectAIInfoRequest, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// Like every raise_ method here, this is a one-way invocation: nothing is read back from
        /// the handlers or from e once they return.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAIInfoRequest(object sender, SelroLix_Action_GTectAIInfoRequestEventArgs e) {
          _OnGTectAIInfoRequest?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectAIObjectCountEventHandler OnGTectAIObjectCount {
                add {
                  _OnGTectAIObjectCount = (SelroLix_Action_GTectAIObjectCountEventHandler)global::System.Delegate.Combine(_OnGTectAIObjectCount, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAIObjectCount = (SelroLix_Action_GTectAIObjectCountEventHandler)global::System.Delegate.Remove(_OnGTectAIObjectCount, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAIObjectCount(object sender, SelroLix_Action_GTectAIObjectCountEventArgs e) {
          _OnGTectAIObjectCount?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectAIReportEventHandler OnGTectAIReport {
                add {
                  _OnGTectAIReport = (SelroLix_Action_GTectAIReportEventHandler)global::System.Delegate.Combine(_OnGTectAIReport, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAIReport = (SelroLix_Action_GTectAIReportEventHandler)global::System.Delegate.Remove(_OnGTectAIReport, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAIReport(object sender, SelroLix_Action_GTectAIReportEventArgs e) {
          _OnGTectAIReport?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// The analytics failover and live-check events have no finished counterpart, and each
        /// raise delivers one notification to the current list.
        /// </summary>
        public event SelroLix_Action_GTectAnalyticsFailoverNotificationEventHandler OnGTectAnalyticsFailoverNotification {
                add {
                  _OnGTectAnalyticsFailoverNotification = (SelroLix_Action_GTectAnalyticsFailoverNotificationEventHandler)global::System.Delegate.Combine(_OnGTectAnalyticsFailoverNotification, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAnalyticsFailoverNotification = (SelroLix_Action_GTectAnalyticsFailoverNotificationEventHandler)global::System.Delegate.Remove(_OnGTectAnalyticsFailoverNotification, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAnalyticsFailoverNotification(object sender, SelroLix_Action_GTectAnalyticsFailoverNotificationEventArgs e) {
          _OnGTectAnalyticsFailoverNotification?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectAnalyticsLiveCheckEventHandler OnGTectAnalyticsLiveCheck {
                add {
                  _OnGTectAnalyticsLiveCheck = (SelroLix_Action_GTectAnalyticsLiveCheckEventHandler)global::System.Delegate.Combine(_OnGTectAnalyticsLiveCheck, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectAnalyticsLiveCheck = (SelroLix_Action_GTectAnalyticsLiveCheckEventHandler)global::System.Delegate.Remove(_OnGTectAnalyticsLiveCheck, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectAnalyticsLiveCheck(object sender, SelroLix_Action_GTectAnalyticsLiveCheckEventArgs e) {
          _OnGTectAnalyticsLiveCheck?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Contrast failed and contrast OK are separate events. A listener that follows both states
        /// must subscribe to each, and nothing here prevents the same one being raised twice in a
        /// row.
        /// </summary>
        public event SelroLix_Action_GTectContrastFailedEventHandler OnGTectContrastFailed {
                add {
                  _OnGTectContrastFailed = (SelroLix_Action_GTectContrastFailedEventHandler)global::System.Delegate.Combine(_OnGTectContrastFailed, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectContrastFailed = (SelroLix_Action_GTectContrastFailedEventHandler)global::System.Delegate.Remove(_OnGTectContrastFailed, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectContrastFailed(object sender, SelroLix_Action_GTectContrastFailedEventArgs e) {
          _OnGTectContrastFailed?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectContrastOKEventHandler OnGTectContrastOK {
                add {
                  _OnGTectContrastOK = (SelroLix_Action_GTectContrastOKEventHandler)global::System.Delegate.Combine(_OnGTectContrastOK, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectContrastOK = (SelroLix_Action_GTectContrastOKEventHandler)global::System.Delegate.Remove(_OnGTectContrastOK, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectContrastOK(object sender, SelroLix_Action_GTectContrastOKEventArgs e) {
          _OnGTectContrastOK?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectContrastReportEventHandler OnGTectContrastReport {
                add {
                  _OnGTectContrastReport = (SelroLix_Action_GTectContrastReportEventHandler)global::System.Delegate.Combine(_OnGTectContrastReport, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectContrastReport = (SelroLix_Action_GTectContrastReportEventHandler)global::System.Delegate.Remove(_OnGTectContrastReport, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectContrastReport(object sender, SelroLix_Action_GTectContrastReportEventArgs e) {
          _OnGTectContrastReport?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// The dual sensor alarm and its finished event are stored in separate fields, like the
        /// other alarm pairs, so their subscriber lists change independently.
        /// </summary>
        public event SelroLix_Action_GTectDualSensorAlarmEventHandler OnGTectDualSensorAlarm {
                add {
                  _OnGTectDualSensorAlarm = (SelroLix_Action_GTectDualSensorAlarmEventHandler)global::System.Delegate.Combine(_OnGTectDualSensorAlarm, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectDualSensorAlarm = (SelroLix_Action_GTectDualSensorAlarmEventHandler)global::System.Delegate.Remove(_OnGTectDualSensorAlarm, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectDualSensorAlarm(object sender, SelroLix_Action_GTectDualSensorAlarmEventArgs e) {
          _OnGTectDualSensorAlarm?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectDualSensorAlarmFinishedEventHandler OnGTectDualSensorAlarmFinished {
                add {
                  _OnGTectDualSensorAlarmFinished = (SelroLix_Action_GTectDualSensorAlarmFinishedEventHandler)global::System.Delegate.Combine(_OnGTectDualSensorAlarmFinished, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectDualSensorAlarmFinished = (SelroLix_Action_GTectDualSensorAlarmFinishedEventHandler)global::System.Delegate.Remove(_OnGTectDualSensorAlarmFinished, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectDualSensorAlarmFinished(object sender, SelroLix_Action_GTectDualSensorAlarmFinishedEventArgs e) {
          _OnGTectDualSensorAlarmFinished?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectSceneValidationAlarmEventHandler OnGTectSceneValidationAlarm {
                add {
                  _OnGTectSceneValidationAlarm = (SelroLix_Action_GTectSceneValidationAlarmEventHandler)global::System.Delegate.Combine(_OnGTectSceneValidationAlarm, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectSceneValidationAlarm = (SelroLix_Action_GTectSceneValidationAlarmEventHandler)global::System.Delegate.Remove(_OnGTectSceneValidationAlarm, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectSceneValidationAlarm(object sender, SelroLix_Action_GTectSceneValidationAlarmEventArgs e) {
          _OnGTectSceneValidationAlarm?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectSceneValidationAlarmFinishedEventHandler OnGTectSceneValidationAlarmFinished {
                add {
                  _OnGTectSceneValidationAlarmFinished = (SelroLix_Action_GTectSceneValidationAlarmFinishedEventHandler)global::System.Delegate.Combine(_OnGTectSceneValidationAlarmFinished, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectSceneValidationAlarmFinished = (SelroLix_Action_GTectSceneValidationAlarmFinishedEventHandler)global::System.Delegate.Remove(_OnGTectSceneValidationAlarmFinished, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectSceneValidationAlarmFinished(object sender, SelroLix_Action_GTectSceneValidationAlarmFinishedEventArgs e) {
          _OnGTectSceneValidationAlarmFinished?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Scene validation reports have their own field, so subscribing here does not deliver the
        /// scene validation alarm or finished notifications.
        /// </summary>
        public event SelroLix_Action_GTectSceneValidationReportEventHandler OnGTectSceneValidationReport {
                add {
                  _OnGTectSceneValidationReport = (SelroLix_Action_GTectSceneValidationReportEventHandler)global::System.Delegate.Combine(_OnGTectSceneValidationReport, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectSceneValidationReport = (SelroLix_Action_GTectSceneValidationReportEventHandler)global::System.Delegate.Remove(_OnGTectSceneValidationReport, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectSceneValidationReport(object sender, SelroLix_Action_GTectSceneValidationReportEventArgs e) {
          _OnGTectSceneValidationReport?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// The VMD group also holds inhibit alarm events separate from this plain alarm pair.
        /// Raising the inhibit alarm does not reach OnGTectVMDAlarm handlers.
        /// </summary>
        public event SelroLix_Action_GTectVMDAlarmEventHandler OnGTectVMDAlarm {
                add {
                  _OnGTectVMDAlarm = (SelroLix_Action_GTectVMDAlarmEventHandler)global::System.Delegate.Combine(_OnGTectVMDAlarm, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMDAlarm = (SelroLix_Action_GTectVMDAlarmEventHandler)global::System.Delegate.Remove(_OnGTectVMDAlarm, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// The sender parameter is typed object, so a handler that needs a specific type must cast
        /// it itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMDAlarm(object sender, SelroLix_Action_GTectVMDAlarmEventArgs e) {
          _OnGTectVMDAlarm?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectVMDAlarmFinishedEventHandler OnGTectVMDAlarmFinished {
                add {
                  _OnGTectVMDAlarmFinished = (SelroLix_Action_GTectVMDAlarmFinishedEventHandler)global::System.Delegate.Combine(_OnGTectVMDAlarmFinished, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMDAlarmFinished = (SelroLix_Action_GTectVMDAlarmFinishedEventHandler)global::System.Delegate.Remove(_OnGTectVMDAlarmFinished, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMDAlarmFinished(object sender, SelroLix_Action_GTectVMDAlarmFinishedEventArgs e) {
          _OnGTectVMDAlarmFinished?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectVMDInhibitAlarmEventHandler OnGTectVMDInhibitAlarm {
                add {
                  _OnGTectVMDInhibitAlarm = (SelroLix_Action_GTectVMDInhibitAlarmEventHandler)global::System.Delegate.Combine(_OnGTectVMDInhibitAlarm, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMDInhibitAlarm = (SelroLix_Action_GTectVMDInhibitAlarmEventHandler)global::System.Delegate.Remove(_OnGTectVMDInhibitAlarm, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// Handlers run synchronously in subscription order, so this method returns only after the
        /// last handler finishes or one throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMDInhibitAlarm(object sender, SelroLix_Action_GTectVMDInhibitAlarmEventArgs e) {
          _OnGTectVMDInhibitAlarm?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectVMDInhibitAlarmFinishedEventHandler OnGTectVMDInhibitAlarmFinished {
                add {
                  _OnGTectVMDInhibitAlarmFinished = (SelroLix_Action_GTectVMDInhibitAlarmFinishedEventHandler)global::System.Delegate.Combine(_OnGTectVMDInhibitAlarmFinished, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMDInhibitAlarmFinished = (SelroLix_Action_GTectVMDInhibitAlarmFinishedEventHandler)global::System.Delegate.Remove(_OnGTectVMDInhibitAlarmFinished, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMDInhibitAlarmFinished(object sender, SelroLix_Action_GTectVMDInhibitAlarmFinishedEventArgs e) {
          _OnGTectVMDInhibitAlarmFinished?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectVMDReportEventHandler OnGTectVMDReport {
                add {
                  _OnGTectVMDReport = (SelroLix_Action_GTectVMDReportEventHandler)global::System.Delegate.Combine(_OnGTectVMDReport, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMDReport = (SelroLix_Action_GTectVMDReportEventHandler)global::System.Delegate.Remove(_OnGTectVMDReport, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMDReport(object sender, SelroLix_Action_GTectVMDReportEventArgs e) {
          _OnGTectVMDReport?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// VMX alarm, finished and report events follow the same accessor pattern as the VMD group,
        /// each backed by its own field.
        /// </summary>
        public event SelroLix_Action_GTectVMXAlarmEventHandler OnGTectVMXAlarm {
                add {
                  _OnGTectVMXAlarm = (SelroLix_Action_GTectVMXAlarmEventHandler)global::System.Delegate.Combine(_OnGTectVMXAlarm, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMXAlarm = (SelroLix_Action_GTectVMXAlarmEventHandler)global::System.Delegate.Remove(_OnGTectVMXAlarm, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMXAlarm(object sender, SelroLix_Action_GTectVMXAlarmEventArgs e) {
          _OnGTectVMXAlarm?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        public event SelroLix_Action_GTectVMXAlarmFinishedEventHandler OnGTectVMXAlarmFinished {
                add {
                  _OnGTectVMXAlarmFinished = (SelroLix_Action_GTectVMXAlarmFinishedEventHandler)global::System.Delegate.Combine(_OnGTectVMXAlarmFinished, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMXAlarmFinished = (SelroLix_Action_GTectVMXAlarmFinishedEventHandler)global::System.Delegate.Remove(_OnGTectVMXAlarmFinished, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMXAlarmFinished(object sender, SelroLix_Action_GTectVMXAlarmFinishedEventArgs e) {
          _OnGTectVMXAlarmFinished?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// The last GTect event uses the same Combine accessor, so handler order here is again the
        /// order of subscription.
        /// </summary>
        public event SelroLix_Action_GTectVMXReportEventHandler OnGTectVMXReport {
                add {
                  _OnGTectVMXReport = (SelroLix_Action_GTectVMXReportEventHandler)global::System.Delegate.Combine(_OnGTectVMXReport, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnGTectVMXReport = (SelroLix_Action_GTectVMXReportEventHandler)global::System.Delegate.Remove(_OnGTectVMXReport, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnGTectVMXReport(object sender, SelroLix_Action_GTectVMXReportEventArgs e) {
          _OnGTectVMXReport?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Settings change notifications use the same pattern. A handler added while a raise is
        /// running first runs on the next raise, because the running raise holds the older list.
        /// </summary>
        public event SelroLix_Action_IASSettingsChangedEventHandler OnIASSettingsChanged {
                add {
                  _OnIASSettingsChanged = (SelroLix_Action_IASSettingsChangedEventHandler)global::System.Delegate.Combine(_OnIASSettingsChanged, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnIASSettingsChanged = (SelroLix_Action_IASSettingsChangedEventHandler)global::System.Delegate.Remove(_OnIASSettingsChanged, value);
                  GC.KeepAlive(this);
                }
            }

        /// <summary>
        /// Every handler receives the same sender and e values, and this method makes no copy of e
        /// between handlers.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnIASSettingsChanged(object sender, SelroLix_Action_IASSettingsChangedEventArgs e) {
          _OnIASSettingsChanged?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

        /// <summary>
        /// Subscribing to and raising OnIdleObject touch only _OnIdleObject, and its accessors and
        /// raise method read or write no other field.
        /// </summary>
        public event SelroLix_Action_IdleObjectEventHandler OnIdleObject {
                add {
                  _OnIdleObject = (SelroLix_Action_IdleObjectEventHandler)global::System.Delegate.Combine(_OnIdleObject, value);
                  GC.KeepAlive(this);
                }
                remove {
                  _OnIdleObject = (SelroLix_Action_IdleObjectEventHandler)global::System.Delegate.Remove(_OnIdleObject, value);
                  GC.KeepAlive(this);
                }
            }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OnIdleObject(object sender, SelroLix_Action_IdleObjectEventArgs e) {
          // Invoke on the multicast delegate returns after the last handler, so this call takes as
          // long as all the handlers together.
          _OnIdleObject?.Invoke(sender, e);
          GC.KeepAlive(this);
        }

    }
    
    
}
