/*
 * Starts a move drag of all bound Items, but only when the press lands on one of them and no Shift
 * or Ctrl key is held. The items go under the "ItemList" data format with DragSender as the drag
 * source, and the base trigger's actions run after the drag ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
    public class StartMultiDragEventTrigger : System.Windows.Interactivity.EventTrigger
    {
        /// <summary>
        /// List with items to drag
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(nameof(Items), typeof(IList), typeof(StartMultiDragEventTrigger), new PropertyMetadata(null));
        public IList Items
        {
            get => (IList)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        /// <summary>
        /// drag item provider
        /// </summary>
        public static readonly DependencyProperty DragSenderProperty = DependencyProperty.Register(nameof(DragSender), typeof(DependencyObject), typeof(StartMultiDragEventTrigger), new PropertyMetadata(null));
        public DependencyObject DragSender
        {
            get => (DependencyObject)GetValue(DragSenderProperty);
            set => SetValue(DragSenderProperty, value);
        }

        protected override void OnEvent(EventArgs eventArgs)
        {
            // Every condition must hold: both properties set, neither Shift nor either Ctrl key
            // down, and the event's OriginalSource a FrameworkElement whose DataContext is in
            // Items. For example, with Items holding A and B, pressing on an element bound to C
            // starts no drag. Unlike the check on the pressed element, no mouse button state is
            // tested here.
            if (Items != null 
                && DragSender != null
                && !Keyboard.IsKeyDown(Key.LeftShift)
                && !Keyboard.IsKeyDown(Key.RightShift)
                && !Keyboard.IsKeyDown(Key.LeftCtrl)
                && !Keyboard.IsKeyDown(Key.RightCtrl)
                && eventArgs is MouseEventArgs 
                && (eventArgs as MouseEventArgs).OriginalSource is FrameworkElement
                && Items.Contains(((eventArgs as MouseEventArgs).OriginalSource as FrameworkElement).DataContext))
            {
                // Dragging copies every element of Items, not just the one under the mouse.
                IList draggedItems = new List<object>();
                foreach (object o in Items)
                {
                    draggedItems.Add(o);
                }

                DragDrop.DoDragDrop(DragSender, new DataObject("ItemList", draggedItems), DragDropEffects.Move);
            }

            // Reached whether or not a drag ran, so attached actions always fire.
            base.OnEvent(eventArgs);
        }
    }
}
