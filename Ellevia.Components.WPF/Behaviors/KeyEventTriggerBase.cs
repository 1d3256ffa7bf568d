/*
 * Key triggers that pass an event on to their actions only when its key matches the configured
 * one. The subclasses bind the base to KeyDown or KeyUp by event name, and the base unwraps the
 * arguments and compares keys before calling the inherited handler.
 */
using System;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows;

namespace Ellevia.Components.WPF.Behaviors
{
    /// <summary>
    /// Fires for the key set in the Key property, or for Return when no key is set.
    /// </summary>
    public class KeyEventTriggerBase : System.Windows.Interactivity.EventTrigger
    {
        public static readonly DependencyProperty KeyProperty = DependencyProperty.Register("Key", typeof(Key), typeof(KeyEventTriggerBase), new PropertyMetadata(Key.None));

        public Key Key
        {
            get { return (Key)GetValue(KeyProperty); }
            set { SetValue(KeyProperty, value); }
        }

        public KeyEventTriggerBase(string EventName) : base(EventName)
        {

        }

        public KeyEventTriggerBase()
        {
        }

        protected override void OnEvent(EventArgs EventArgs)
        {
            // Key event arguments are used as they are; for other routed events a KeyEventArgs is
            // sought in OriginalSource, and events that yield none do nothing.
            KeyEventArgs args = null;
            if (EventArgs is KeyEventArgs) args = EventArgs as KeyEventArgs;
            else if (EventArgs is RoutedEventArgs) args = (EventArgs as RoutedEventArgs).OriginalSource as KeyEventArgs;
            if (args != null)
            {
                // With Key left at None, a Return press fires and Escape does not; with Key set to
                // Escape, only Escape fires.
                if (args.Key == (Key == Key.None ? Key.Return : Key))
                {
                    base.OnEvent(EventArgs);
                }
            }
        }
    }

    public class KeyDownEventTrigger : KeyEventTriggerBase
    {
        public KeyDownEventTrigger() : base("KeyDown") { }
    }

    public class KeyUpEventTrigger : KeyEventTriggerBase
    {
        public KeyUpEventTrigger() : base("KeyUp") { }
    }
}
