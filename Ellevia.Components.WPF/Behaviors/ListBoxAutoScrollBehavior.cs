/*
 * Scrolls a ListBox to the last newly added item whenever items are added, but only while nothing
 * is selected. Selection changes toggle a private flag that the collection handler checks, and the
 * scroll is queued on the dispatcher so layout already includes the new item.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Interactivity;
using System.Windows.Controls;
using System.Collections.Specialized;

namespace Ellevia.Components.WPF.Behaviors
{
    public class ListBoxAutoScrollBehavior : Behavior<ListBox>
    {
        private bool _enabled = true;

        protected override void OnAttached()
        {
            base.OnAttached();
            ((INotifyCollectionChanged)this.AssociatedObject.Items).CollectionChanged += AssociatedObject_CollectionChanged;
            this.AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
        }

        private void AssociatedObject_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.AssociatedObject.SelectedItem != null)
            {
                // Selecting an item pauses auto-scroll so the chosen row stays in view; clearing
                // the selection resumes it.
                _enabled = false;
            }
            else
                _enabled = true;
        }

        private void AssociatedObject_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add && _enabled)
            {
                this.AssociatedObject.Dispatcher.InvokeAsync(() =>
                {
                    this.AssociatedObject.UpdateLayout();
                    // Targets the last item of this Add batch from the event arguments rather than
                    // the last item in the list, so an insert in the middle scrolls to that
                    // insert.
                    this.AssociatedObject.ScrollIntoView(e.NewItems[e.NewItems.Count - 1]);
                });
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            ((INotifyCollectionChanged)this.AssociatedObject.Items).CollectionChanged -= AssociatedObject_CollectionChanged;
            this.AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
        }
    }
}
