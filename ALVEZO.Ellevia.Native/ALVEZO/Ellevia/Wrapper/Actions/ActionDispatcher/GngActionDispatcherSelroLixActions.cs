#pragma warning disable CS0067

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    public partial class GngActionDispatcher {
        /// <summary>
        /// Order of subscription is order of invocation. After adding handlers A, B and then A
        /// again, the field holds [A, B, A], and a raise calls A, B, A, so a handler added twice
        /// runs twice.
        /// </summary>
        public event SelroLix_Action_CameraBacklightCompensationModeEventHandler OnCameraBacklightCompensationMode {
            add {
                // Delegate.Combine returns a new delegate and leaves the old one untouched. With a
                // null field it returns value itself, and with a null value it returns the field
                // unchanged, so adding null is a no-op. The cast is needed because Combine is
                // typed as returning Delegate.
                _OnCameraBacklightCompensationMode = (SelroLix_Action_CameraBacklightCompensationModeEventHandler)System.Delegate.Combine(_OnCameraBacklightCompensationMode, value);
                // GC.KeepAlive(this) keeps this instance reachable up to this call, so the garbage
                // collector cannot treat it as dead, and run any finalizer it has, while the
                // accessor is still running.
                System.GC.KeepAlive(this);
            }
            remove {
                // Delegate.Remove takes out the last occurrence of value's invocation list, so
                // removing A from [A, B, A] leaves [A, B]. If value is absent or null, the field
                // comes back unchanged. If nothing is left, the result is null, which the matching
                // raise method treats as having no subscribers.
                _OnCameraBacklightCompensationMode = (SelroLix_Action_CameraBacklightCompensationModeEventHandler)System.Delegate.Remove(_OnCameraBacklightCompensationMode, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// A handler added here is called only by raise_OnCameraClearPrePosText. It is unaffected
        /// by subscriptions to any other event on the dispatcher.
        /// </summary>
        public event SelroLix_Action_CameraClearPrePosTextEventHandler OnCameraClearPrePosText {
            add {
                // If value is itself a multicast delegate, Combine appends its whole invocation
                // list in order, so every handler in it runs on the next raise.
                _OnCameraClearPrePosText = (SelroLix_Action_CameraClearPrePosTextEventHandler)System.Delegate.Combine(_OnCameraClearPrePosText, value);
                System.GC.KeepAlive(this);
            }
            remove {
                // Removing a multicast value works only when its whole invocation list appears as
                // one contiguous run in the field; a partial match leaves the field unchanged.
                _OnCameraClearPrePosText = (SelroLix_Action_CameraClearPrePosTextEventHandler)System.Delegate.Remove(_OnCameraClearPrePosText, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The cycle events (next, pause, prev, resume, start, stop) are separate events with
        /// separate fields. Nothing here orders them or ties a start to a later stop.
        /// </summary>
        public event SelroLix_Action_CameraCycleNextEventHandler OnCameraCycleNext {
            add {
                // The field is read, combined and written back in one assignment, replacing the
                // whole delegate reference rather than changing a list in place.
                _OnCameraCycleNext = (SelroLix_Action_CameraCycleNextEventHandler)System.Delegate.Combine(_OnCameraCycleNext, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraCycleNext = (SelroLix_Action_CameraCycleNextEventHandler)System.Delegate.Remove(_OnCameraCycleNext, value);
                // KeepAlive comes after the write, so the instance stays reachable until the new
                // delegate has been stored in its field.
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraCyclePauseEventHandler OnCameraCyclePause {
            add {
                _OnCameraCyclePause = (SelroLix_Action_CameraCyclePauseEventHandler)System.Delegate.Combine(_OnCameraCyclePause, value);
                System.GC.KeepAlive(this);
            }
            remove {
                // Unsubscribing a handler that was never added is not an error; Remove simply
                // returns the current field.
                _OnCameraCyclePause = (SelroLix_Action_CameraCyclePauseEventHandler)System.Delegate.Remove(_OnCameraCyclePause, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraCyclePrevEventHandler OnCameraCyclePrev {
            add {
                _OnCameraCyclePrev = (SelroLix_Action_CameraCyclePrevEventHandler)System.Delegate.Combine(_OnCameraCyclePrev, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraCyclePrev = (SelroLix_Action_CameraCyclePrevEventHandler)System.Delegate.Remove(_OnCameraCyclePrev, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// On removal a handler matches by its target object and method together. Two separately
        /// written lambdas are different methods, so one cannot remove a handler added through the
        /// other.
        /// </summary>
        public event SelroLix_Action_CameraCycleResumeEventHandler OnCameraCycleResume {
            add {
                _OnCameraCycleResume = (SelroLix_Action_CameraCycleResumeEventHandler)System.Delegate.Combine(_OnCameraCycleResume, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraCycleResume = (SelroLix_Action_CameraCycleResumeEventHandler)System.Delegate.Remove(_OnCameraCycleResume, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraCycleStartEventHandler OnCameraCycleStart {
            add {
                _OnCameraCycleStart = (SelroLix_Action_CameraCycleStartEventHandler)System.Delegate.Combine(_OnCameraCycleStart, value);
                System.GC.KeepAlive(this);
            }
            remove {
                // Removing a handler during a raise does not affect that raise. The running
                // invocation works on the delegate it has already read, so the removed handler can
                // still be called once more in that pass.
                _OnCameraCycleStart = (SelroLix_Action_CameraCycleStartEventHandler)System.Delegate.Remove(_OnCameraCycleStart, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraCycleStopEventHandler OnCameraCycleStop {
            add {
                _OnCameraCycleStop = (SelroLix_Action_CameraCycleStopEventHandler)System.Delegate.Combine(_OnCameraCycleStop, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraCycleStop = (SelroLix_Action_CameraCycleStopEventHandler)System.Delegate.Remove(_OnCameraCycleStop, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Handlers get the args object passed to raise_OnCameraDayNightMode as is. This accessor
        /// governs only who is notified, not what data they see.
        /// </summary>
        public event SelroLix_Action_CameraDayNightModeEventHandler OnCameraDayNightMode {
            add {
                _OnCameraDayNightMode = (SelroLix_Action_CameraDayNightModeEventHandler)System.Delegate.Combine(_OnCameraDayNightMode, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraDayNightMode = (SelroLix_Action_CameraDayNightModeEventHandler)System.Delegate.Remove(_OnCameraDayNightMode, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// LightOff and LightOn are independent events. The dispatcher keeps no light state and
        /// does not stop both from firing in turn.
        /// </summary>
        public event SelroLix_Action_CameraLightOffEventHandler OnCameraLightOff {
            add {
                _OnCameraLightOff = (SelroLix_Action_CameraLightOffEventHandler)System.Delegate.Combine(_OnCameraLightOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraLightOff = (SelroLix_Action_CameraLightOffEventHandler)System.Delegate.Remove(_OnCameraLightOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraLightOnEventHandler OnCameraLightOn {
            add {
                _OnCameraLightOn = (SelroLix_Action_CameraLightOnEventHandler)System.Delegate.Combine(_OnCameraLightOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraLightOn = (SelroLix_Action_CameraLightOnEventHandler)System.Delegate.Remove(_OnCameraLightOn, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraManualIrisOffEventHandler OnCameraManualIrisOff {
            add {
                _OnCameraManualIrisOff = (SelroLix_Action_CameraManualIrisOffEventHandler)System.Delegate.Combine(_OnCameraManualIrisOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraManualIrisOff = (SelroLix_Action_CameraManualIrisOffEventHandler)System.Delegate.Remove(_OnCameraManualIrisOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraManualIrisOnEventHandler OnCameraManualIrisOn {
            add {
                _OnCameraManualIrisOn = (SelroLix_Action_CameraManualIrisOnEventHandler)System.Delegate.Combine(_OnCameraManualIrisOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraManualIrisOn = (SelroLix_Action_CameraManualIrisOnEventHandler)System.Delegate.Remove(_OnCameraManualIrisOn, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Subscribing to OnCameraOff does not subscribe to OnCameraOn. A listener that wants both
        /// changes must add itself to each event.
        /// </summary>
        public event SelroLix_Action_CameraOffEventHandler OnCameraOff {
            add {
                _OnCameraOff = (SelroLix_Action_CameraOffEventHandler)System.Delegate.Combine(_OnCameraOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraOff = (SelroLix_Action_CameraOffEventHandler)System.Delegate.Remove(_OnCameraOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraOnEventHandler OnCameraOn {
            add {
                _OnCameraOn = (SelroLix_Action_CameraOnEventHandler)System.Delegate.Combine(_OnCameraOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraOn = (SelroLix_Action_CameraOnEventHandler)System.Delegate.Remove(_OnCameraOn, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraPumpOffEventHandler OnCameraPumpOff {
            add {
                _OnCameraPumpOff = (SelroLix_Action_CameraPumpOffEventHandler)System.Delegate.Combine(_OnCameraPumpOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraPumpOff = (SelroLix_Action_CameraPumpOffEventHandler)System.Delegate.Remove(_OnCameraPumpOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraPumpOnEventHandler OnCameraPumpOn {
            add {
                _OnCameraPumpOn = (SelroLix_Action_CameraPumpOnEventHandler)System.Delegate.Combine(_OnCameraPumpOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraPumpOn = (SelroLix_Action_CameraPumpOnEventHandler)System.Delegate.Remove(_OnCameraPumpOn, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraPushAFEventHandler OnCameraPushAF {
            add {
                _OnCameraPushAF = (SelroLix_Action_CameraPushAFEventHandler)System.Delegate.Combine(_OnCameraPushAF, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraPushAF = (SelroLix_Action_CameraPushAFEventHandler)System.Delegate.Remove(_OnCameraPushAF, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraRAWOutputEventHandler OnCameraRAWOutput {
            add {
                // Both operands of Combine have the same delegate type, so the cast back cannot
                // fail. Combine throws ArgumentException only when the delegate types differ.
                _OnCameraRAWOutput = (SelroLix_Action_CameraRAWOutputEventHandler)System.Delegate.Combine(_OnCameraRAWOutput, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraRAWOutput = (SelroLix_Action_CameraRAWOutputEventHandler)System.Delegate.Remove(_OnCameraRAWOutput, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSelectCharModeEventHandler OnCameraSelectCharMode {
            add {
                _OnCameraSelectCharMode = (SelroLix_Action_CameraSelectCharModeEventHandler)System.Delegate.Combine(_OnCameraSelectCharMode, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSelectCharMode = (SelroLix_Action_CameraSelectCharModeEventHandler)System.Delegate.Remove(_OnCameraSelectCharMode, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Setting and clearing the preset text are separate events, so a subscriber to one is not
        /// told about the other.
        /// </summary>
        public event SelroLix_Action_CameraSetPrePosTextEventHandler OnCameraSetPrePosText {
            add {
                _OnCameraSetPrePosText = (SelroLix_Action_CameraSetPrePosTextEventHandler)System.Delegate.Combine(_OnCameraSetPrePosText, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSetPrePosText = (SelroLix_Action_CameraSetPrePosTextEventHandler)System.Delegate.Remove(_OnCameraSetPrePosText, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The SpecFunc events come in On/Off pairs for U, V, X and Y, eight events in all, each
        /// with its own field and raise method.
        /// </summary>
        public event SelroLix_Action_CameraSpecFuncUOffEventHandler OnCameraSpecFuncUOff {
            add {
                _OnCameraSpecFuncUOff = (SelroLix_Action_CameraSpecFuncUOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncUOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncUOff = (SelroLix_Action_CameraSpecFuncUOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncUOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSpecFuncUOnEventHandler OnCameraSpecFuncUOn {
            add {
                _OnCameraSpecFuncUOn = (SelroLix_Action_CameraSpecFuncUOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncUOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncUOn = (SelroLix_Action_CameraSpecFuncUOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncUOn, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSpecFuncVOffEventHandler OnCameraSpecFuncVOff {
            add {
                _OnCameraSpecFuncVOff = (SelroLix_Action_CameraSpecFuncVOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncVOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncVOff = (SelroLix_Action_CameraSpecFuncVOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncVOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSpecFuncVOnEventHandler OnCameraSpecFuncVOn {
            add {
                _OnCameraSpecFuncVOn = (SelroLix_Action_CameraSpecFuncVOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncVOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncVOn = (SelroLix_Action_CameraSpecFuncVOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncVOn, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSpecFuncXOffEventHandler OnCameraSpecFuncXOff {
            add {
                _OnCameraSpecFuncXOff = (SelroLix_Action_CameraSpecFuncXOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncXOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncXOff = (SelroLix_Action_CameraSpecFuncXOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncXOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSpecFuncXOnEventHandler OnCameraSpecFuncXOn {
            add {
                _OnCameraSpecFuncXOn = (SelroLix_Action_CameraSpecFuncXOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncXOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncXOn = (SelroLix_Action_CameraSpecFuncXOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncXOn, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSpecFuncYOffEventHandler OnCameraSpecFuncYOff {
            add {
                _OnCameraSpecFuncYOff = (SelroLix_Action_CameraSpecFuncYOffEventHandler)System.Delegate.Combine(_OnCameraSpecFuncYOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncYOff = (SelroLix_Action_CameraSpecFuncYOffEventHandler)System.Delegate.Remove(_OnCameraSpecFuncYOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraSpecFuncYOnEventHandler OnCameraSpecFuncYOn {
            add {
                _OnCameraSpecFuncYOn = (SelroLix_Action_CameraSpecFuncYOnEventHandler)System.Delegate.Combine(_OnCameraSpecFuncYOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraSpecFuncYOn = (SelroLix_Action_CameraSpecFuncYOnEventHandler)System.Delegate.Remove(_OnCameraSpecFuncYOn, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// OnCameraStopAll is one more independent event. Raising it does not raise the cycle or
        /// tour events, whose handlers stay quiet unless their own raise methods are called.
        /// </summary>
        public event SelroLix_Action_CameraStopAllEventHandler OnCameraStopAll {
            add {
                _OnCameraStopAll = (SelroLix_Action_CameraStopAllEventHandler)System.Delegate.Combine(_OnCameraStopAll, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraStopAll = (SelroLix_Action_CameraStopAllEventHandler)System.Delegate.Remove(_OnCameraStopAll, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraTextOffEventHandler OnCameraTextOff {
            add {
                _OnCameraTextOff = (SelroLix_Action_CameraTextOffEventHandler)System.Delegate.Combine(_OnCameraTextOff, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraTextOff = (SelroLix_Action_CameraTextOffEventHandler)System.Delegate.Remove(_OnCameraTextOff, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraTextOnEventHandler OnCameraTextOn {
            add {
                _OnCameraTextOn = (SelroLix_Action_CameraTextOnEventHandler)System.Delegate.Combine(_OnCameraTextOn, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraTextOn = (SelroLix_Action_CameraTextOnEventHandler)System.Delegate.Remove(_OnCameraTextOn, value);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The tour events mirror the cycle events' next, pause and prev, each with its own field
        /// and raise method.
        /// </summary>
        public event SelroLix_Action_CameraTourNextEventHandler OnCameraTourNext {
            add {
                _OnCameraTourNext = (SelroLix_Action_CameraTourNextEventHandler)System.Delegate.Combine(_OnCameraTourNext, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraTourNext = (SelroLix_Action_CameraTourNextEventHandler)System.Delegate.Remove(_OnCameraTourNext, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraTourPauseEventHandler OnCameraTourPause {
            add {
                _OnCameraTourPause = (SelroLix_Action_CameraTourPauseEventHandler)System.Delegate.Combine(_OnCameraTourPause, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraTourPause = (SelroLix_Action_CameraTourPauseEventHandler)System.Delegate.Remove(_OnCameraTourPause, value);
                System.GC.KeepAlive(this);
            }
        }

        public event SelroLix_Action_CameraTourPrevEventHandler OnCameraTourPrev {
            add {
                _OnCameraTourPrev = (SelroLix_Action_CameraTourPrevEventHandler)System.Delegate.Combine(_OnCameraTourPrev, value);
                System.GC.KeepAlive(this);
            }
            remove {
                _OnCameraTourPrev = (SelroLix_Action_CameraTourPrevEventHandler)System.Delegate.Remove(_OnCameraTourPrev, value);
                // Once the last handler is removed, the field is null again, and
                // raise_OnCameraTourPrev then returns without calling anything.
                System.GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// SpecialName sets the special-name flag on this method in metadata, the flag that
        /// accessor methods such as an event's raise_ method carry. The body is an ordinary public
        /// method that any code holding the dispatcher can call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraBacklightCompensationMode(object sender, SelroLix_Action_CameraBacklightCompensationModeEventArgs e) {
            // The null-conditional reads the field once and calls Invoke only on that snapshot.
            // With no subscribers nothing happens, and a handler added or removed by another
            // handler during this call changes only later raises.
            _OnCameraBacklightCompensationMode?.Invoke(sender, e);
            // KeepAlive after Invoke keeps the dispatcher reachable through every handler call. If
            // a handler throws, the exception leaves this method before KeepAlive is reached.
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraClearPrePosText(object sender, SelroLix_Action_CameraClearPrePosTextEventArgs e) {
            // Handlers run synchronously on the caller's thread in subscription order, and this
            // method returns only after the last one finishes.
            _OnCameraClearPrePosText?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraCycleNext(object sender, SelroLix_Action_CameraCycleNextEventArgs e) {
            // If one handler throws, the handlers after it in the list are not called for this
            // raise, and the exception reaches the caller.
            _OnCameraCycleNext?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraCyclePause(object sender, SelroLix_Action_CameraCyclePauseEventArgs e) {
            // sender is passed through as given and need not be this dispatcher. Neither sender
            // nor e is checked for null before handlers see them.
            _OnCameraCyclePause?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraCyclePrev(object sender, SelroLix_Action_CameraCyclePrevEventArgs e) {
            // With no handlers, a raise costs one field read and a null check. The args object is
            // built by the caller even when nobody listens.
            _OnCameraCyclePrev?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraCycleResume(object sender, SelroLix_Action_CameraCycleResumeEventArgs e) {
            _OnCameraCycleResume?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraCycleStart(object sender, SelroLix_Action_CameraCycleStartEventArgs e) {
            // Example: with [A, B] subscribed, raise_OnCameraCycleStart(s, e) calls A(s, e) and
            // then B(s, e) with the same e instance. Any change A makes to e is visible to B if
            // the args type allows changes.
            _OnCameraCycleStart?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraCycleStop(object sender, SelroLix_Action_CameraCycleStopEventArgs e) {
            _OnCameraCycleStop?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraDayNightMode(object sender, SelroLix_Action_CameraDayNightModeEventArgs e) {
            // Only handlers on OnCameraDayNightMode run here; raising this does not reach
            // listeners of any other camera event.
            _OnCameraDayNightMode?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraLightOff(object sender, SelroLix_Action_CameraLightOffEventArgs e) {
            _OnCameraLightOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraLightOn(object sender, SelroLix_Action_CameraLightOnEventArgs e) {
            _OnCameraLightOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraManualIrisOff(object sender, SelroLix_Action_CameraManualIrisOffEventArgs e) {
            _OnCameraManualIrisOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraManualIrisOn(object sender, SelroLix_Action_CameraManualIrisOnEventArgs e) {
            _OnCameraManualIrisOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraOff(object sender, SelroLix_Action_CameraOffEventArgs e) {
            _OnCameraOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraOn(object sender, SelroLix_Action_CameraOnEventArgs e) {
            _OnCameraOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraPumpOff(object sender, SelroLix_Action_CameraPumpOffEventArgs e) {
            // Nothing is returned to the caller. Handlers can report back only by changing e or by
            // throwing.
            _OnCameraPumpOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraPumpOn(object sender, SelroLix_Action_CameraPumpOnEventArgs e) {
            _OnCameraPumpOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraPushAF(object sender, SelroLix_Action_CameraPushAFEventArgs e) {
            _OnCameraPushAF?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraRAWOutput(object sender, SelroLix_Action_CameraRAWOutputEventArgs e) {
            // Raises are not queued or recorded, so a handler added after this call returns never
            // sees this raise.
            _OnCameraRAWOutput?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSelectCharMode(object sender, SelroLix_Action_CameraSelectCharModeEventArgs e) {
            _OnCameraSelectCharMode?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSetPrePosText(object sender, SelroLix_Action_CameraSetPrePosTextEventArgs e) {
            _OnCameraSetPrePosText?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncUOff(object sender, SelroLix_Action_CameraSpecFuncUOffEventArgs e) {
            _OnCameraSpecFuncUOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncUOn(object sender, SelroLix_Action_CameraSpecFuncUOnEventArgs e) {
            _OnCameraSpecFuncUOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncVOff(object sender, SelroLix_Action_CameraSpecFuncVOffEventArgs e) {
            // Repeated raises are independent: calling raise_OnCameraSpecFuncVOff twice in a row
            // runs every handler twice, with no de-duplication.
            _OnCameraSpecFuncVOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncVOn(object sender, SelroLix_Action_CameraSpecFuncVOnEventArgs e) {
            _OnCameraSpecFuncVOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncXOff(object sender, SelroLix_Action_CameraSpecFuncXOffEventArgs e) {
            _OnCameraSpecFuncXOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncXOn(object sender, SelroLix_Action_CameraSpecFuncXOnEventArgs e) {
            _OnCameraSpecFuncXOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncYOff(object sender, SelroLix_Action_CameraSpecFuncYOffEventArgs e) {
            _OnCameraSpecFuncYOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraSpecFuncYOn(object sender, SelroLix_Action_CameraSpecFuncYOnEventArgs e) {
            // Each raise method pairs with the event of the same name and takes that event's own
            // args type, so passing another action's args does not compile.
            _OnCameraSpecFuncYOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraStopAll(object sender, SelroLix_Action_CameraStopAllEventArgs e) {
            _OnCameraStopAll?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraTextOff(object sender, SelroLix_Action_CameraTextOffEventArgs e) {
            _OnCameraTextOff?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraTextOn(object sender, SelroLix_Action_CameraTextOnEventArgs e) {
            _OnCameraTextOn?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraTourNext(object sender, SelroLix_Action_CameraTourNextEventArgs e) {
            _OnCameraTourNext?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraTourPause(object sender, SelroLix_Action_CameraTourPauseEventArgs e) {
            _OnCameraTourPause?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_OnCameraTourPrev(object sender, SelroLix_Action_CameraTourPrevEventArgs e) {
            // The class ends with the same pattern as every raise method: read the field once,
            // call each handler in order if it is non-null, then keep the dispatcher alive to this
            // point.
            _OnCameraTourPrev?.Invoke(sender, e);
            System.GC.KeepAlive(this);
        }
    }
}
