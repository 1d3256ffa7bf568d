/*
 * Keeps a DataGrid scrolled to its newest row as items are added, in one of two modes chosen by
 * AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved. In the default mode, selection changes
 * turn AutoScrollEnabled off while a row is selected and back on when none is, and each Add queues
 * a scroll to the last item while it is on. In the other mode, an Add scrolls to the end only when
 * nothing is selected, and a Remove moves the grid's ScrollViewer up by one row height while a row
 * is selected. Every scroll is queued on the dispatcher and preceded by a forced layout pass.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Interactivity;
using System.Windows.Controls;
using System.Collections.Specialized;
using System.Windows.Media;

namespace Ellevia.Components.WPF.Behaviors
{
    public class DataGridAutoScrollBehavior : Behavior<DataGrid>
    {

#region PROPERTIES
        /// <summary>
        /// Defaults to true, so a newly attached grid follows new rows until something is selected.
        /// </summary>
        public static DependencyProperty AutoScrollEnabledProperty = DependencyProperty.Register("AutoScrollEnabled", typeof(bool), typeof(DataGridAutoScrollBehavior), new PropertyMetadata(true));

        public bool AutoScrollEnabled
        {
            get { return (bool)GetValue(AutoScrollEnabledProperty); }
            // The value is written through Dispatcher.InvokeAsync, so it only lands when the
            // dispatcher runs the queued call; reading the property straight after setting it
            // still gives the old value.
            set
            {
                this.Dispatcher.InvokeAsync(() =>
                {
                    SetValue(AutoScrollEnabledProperty, value);
                });
            }
        }

        /// <summary>
        /// Defaults to false. It is read once in OnAttached to decide whether SelectionChanged is
        /// hooked, and again on every collection change to choose the mode.
        /// </summary>
        public static DependencyProperty AutoScrollKeepSelectedItemInViewIfFirstItemIsRemovedProperty = DependencyProperty.Register("AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved", typeof(bool), typeof(DataGridAutoScrollBehavior), new PropertyMetadata(false));

        public bool AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved
        {
            get { return (bool)GetValue(AutoScrollKeepSelectedItemInViewIfFirstItemIsRemovedProperty); }
            set
            {
                this.Dispatcher.InvokeAsync(() =>
                {
                    SetValue(AutoScrollKeepSelectedItemInViewIfFirstItemIsRemovedProperty, value);
                });
            }
        }

        /// <summary>
        /// Found lazily from the visual tree and stays null until the grid's template has created
        /// it.
        /// </summary>
        private ScrollViewer AssociatedScrollViewer;
        /// <summary>
        /// Pixels to scroll up per handled removal; starts at 21 and is then replaced with the
        /// measured height of the current first row, truncated to int.
        /// </summary>
        private int firstItemRowHeight = 21;
#endregion

#region METHODS
        protected override void OnAttached()
        {
            base.OnAttached();
            ((INotifyCollectionChanged)this.AssociatedObject.Items).CollectionChanged += AssociatedObject_CollectionChanged;
            // In the keep-selected mode a selection never toggles AutoScrollEnabled; the Add
            // branch checks SelectedItem directly instead.
            if (!this.AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved)
            {
                this.AssociatedObject.SelectionChanged += AssociatedObject_SelectionChanged;
            }
        }

        /// <summary>
        /// Expects the template shape DataGrid, then Border, then ScrollViewer, each as the first
        /// child; any other shape, or a template not yet applied, leaves the field null, and the
        /// lookup is retried on the next collection change.
        /// </summary>
        private void initScrollViewerIfNeccessary()
        {
            if (AssociatedScrollViewer == null && VisualTreeHelper.GetChildrenCount(this.AssociatedObject) > 0)
            {
                if(VisualTreeHelper.GetChild(this.AssociatedObject, 0) is Border)
                {
                    Border border = VisualTreeHelper.GetChild(this.AssociatedObject, 0) as Border;
                    if(VisualTreeHelper.GetChild(border, 0) is ScrollViewer)
                    {
                        AssociatedScrollViewer = (ScrollViewer)VisualTreeHelper.GetChild(border, 0);
                    }
                } 
            }
        }

        /// <summary>
        /// Any selection stops the grid from following new rows; clearing the selection resumes it.
        /// </summary>
        private void AssociatedObject_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.AssociatedObject.SelectedItem != null)
            {
                this.AutoScrollEnabled = false;
            }
            else
                this.AutoScrollEnabled = true;
        }

        private void AssociatedObject_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            initScrollViewerIfNeccessary();
            if(AutoScrollKeepSelectedItemInViewIfFirstItemIsRemoved)
            {
                if(e.Action == NotifyCollectionChangedAction.Add)
                {
                    // Deferred so the new row is part of the layout before ScrollIntoView, with
                    // UpdateLayout forcing that pass.
                    this.AssociatedObject.Dispatcher.InvokeAsync(() =>
                    {
                        this.AssociatedObject.UpdateLayout();
                        // When a row is selected nothing is scrolled, so the view stays on the
                        // selection.
                        if (this.AssociatedObject.SelectedItem != null)
                        {
                        }
                        else
                            this.AssociatedObject.ScrollIntoView(this.AssociatedObject.Items[this.AssociatedObject.Items.Count - 1]);
                    });
                }
                else if(e.Action == NotifyCollectionChangedAction.Remove)
                {
                    // Runs for every Remove action while a row is selected, whatever index was
                    // removed, and only scrolls if the ScrollViewer was found and rows remain.
                    this.AssociatedObject.Dispatcher.InvokeAsync(() =>
                    {
                        this.AssociatedObject.UpdateLayout();
                        if (this.AssociatedObject.SelectedItem != null)
                        {
                            if(this.AssociatedScrollViewer != null)
                            {
                                if(this.AssociatedObject.Items.Count > 0)
                                {
                                    // Example: an offset of 100 with the stored height 21 scrolls
                                    // to 79; the height measured just after is what the following
                                    // removal will use.
                                    this.AssociatedScrollViewer.ScrollToVerticalOffset(this.AssociatedScrollViewer.VerticalOffset - this.firstItemRowHeight);
                                    DataGridRow firstRow = this.AssociatedObject.ItemContainerGenerator.ContainerFromIndex(0) as DataGridRow;
                                    if (firstRow != null)
                                        this.firstItemRowHeight = (int)firstRow.ActualHeight;
                                }
                            }
                        }
                    });
                }
            }
            else
            {
                // Checked on each Add; a selection change is only reflected here once the deferred
                // AutoScrollEnabled setter has run.
                if (e.Action == NotifyCollectionChangedAction.Add && this.AutoScrollEnabled)
                {
                    this.AssociatedObject.Dispatcher.InvokeAsync(() =>
                    {
                        this.AssociatedObject.UpdateLayout();
                        // The count check skips the scroll when the items were cleared before the
                        // queued call ran.
                        if (this.AssociatedObject.Items.Count > 0)
                            this.AssociatedObject.ScrollIntoView(this.AssociatedObject.Items[this.AssociatedObject.Items.Count - 1]);
                    });
                }
            }

        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            ((INotifyCollectionChanged)this.AssociatedObject.Items).CollectionChanged -= AssociatedObject_CollectionChanged;
            // Unhooked in every mode; removing a handler that was never added has no effect.
            this.AssociatedObject.SelectionChanged -= AssociatedObject_SelectionChanged;
        }
#endregion
    }
}
