/*
 * Narrows an EventTrigger so its actions run only for mouse button events whose click count is
 * exactly two; every other event argument is dropped.
 */
using System;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Behaviors
{
    public class DoubleClickEventTrigger : EventTrigger
    {
        protected override void OnEvent(EventArgs eventArgs)
        {
            if (eventArgs is MouseButtonEventArgs)
            {
                var mouseArgs = eventArgs as MouseButtonEventArgs;
                if (mouseArgs.ClickCount == 2)
                {
                    base.OnEvent(eventArgs);
                }
            }
        }

    }
}
