/*
 * Starts a move drag-and-drop operation when the trigger's event fires with the left mouse button
 * pressed. It packs a copy of the bound Items under the "ItemList" data format and uses DragSender
 * as the drag source. Because DoDragDrop blocks until the drag ends, the base trigger's actions
 * run only afterwards, or at once when no drag starts.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
    public class StartDragEventTrigger : System.Windows.Interactivity.EventTrigger
    {
        /// <summary>
        /// List with items to drag
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(nameof(Items), typeof(IEnumerable), typeof(StartDragEventTrigger), new PropertyMetadata(null));
        public IEnumerable Items
        {
            get => (IEnumerable)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        /// <summary>
        /// drag item provider
        /// </summary>
        public static readonly DependencyProperty DragSenderProperty= DependencyProperty.Register(nameof(DragSender), typeof(DependencyObject), typeof(StartDragEventTrigger), new PropertyMetadata(null));
        public DependencyObject DragSender
        {
            get => (DependencyObject)GetValue(DragSenderProperty);
            set => SetValue(DragSenderProperty, value);
        }

        protected override void OnEvent(System.EventArgs eventArgs)
        {
            // A drag starts only when both properties are set and the event is a MouseEventArgs
            // with the left button down; any other event passes straight to the base trigger.
            if (Items != null 
                && DragSender != null 
                && eventArgs is MouseEventArgs 
                && (eventArgs as MouseEventArgs).LeftButton == MouseButtonState.Pressed)
            {
                // The drop target receives this new list, not the bound collection itself.
                IList draggedItems = new List<object>();
                foreach (object o in Items)
                {
                    draggedItems.Add(o);
                }

                DragDrop.DoDragDrop(DragSender, new DataObject("ItemList", draggedItems), DragDropEffects.Move);
            }

            // Runs whether or not a drag happened, so attached actions still fire.
            base.OnEvent(eventArgs);
        }
    }
}
