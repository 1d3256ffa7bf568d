/*
 * Extends the WPF DataGrid so that one column stretches over the unused viewport width, and a row
 * of overlay items above the columns follows column widths and horizontal scrolling. On Loaded it
 * finds the grid's inner ScrollViewer and hooks its ScrollChanged. It may also build a context
 * menu listing the columns, then sizes the columns. Scrolling and column reorders re-run
 * UpdateColumnSize, which refreshes the overlay widths first and then stretches the main or last
 * visible column. Collapsable columns added to Columns get this grid as Parent.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public class DataGrid : System.Windows.Controls.DataGrid
    {
        /// <summary>
        /// When true, UpdateColumnSize widens the column flagged IsMainColumn, or else the last
        /// visible one, into the free viewport width.
        /// </summary>
        static public readonly DependencyProperty LastColumnFillProperty = DependencyProperty.Register("LastColumnFill", typeof(bool), typeof(DataGrid), new FrameworkPropertyMetadata(false));
        static public readonly DependencyProperty CellAlignmentProperty = DependencyProperty.Register("CellAlignment", typeof(TextAlignment), typeof(DataGrid), new FrameworkPropertyMetadata(TextAlignment.Left));
        static public readonly DependencyProperty CreateContextMenuProperty = DependencyProperty.Register("CreateContextMenu", typeof(bool), typeof(DataGrid), new FrameworkPropertyMetadata(true));
        public ObservableCollection<PlacedOverColumn> PlacedOverColumns { get; set; }
        static DataGrid()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DataGrid), new FrameworkPropertyMetadata(typeof(DataGrid)));
        }
        public DataGrid()
        {
            PlacedOverColumns = new ObservableCollection<PlacedOverColumn>();
            this.Loaded += new RoutedEventHandler(DataGrid_Loaded);
            Columns.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Columns_CollectionChanged);
        }

        /// <summary>
        /// The grid's own ScrollViewer, found on the first Loaded; its ViewportWidth and
        /// HorizontalOffset drive all sizing, and while it is null only the overlay pass is
        /// attempted.
        /// </summary>
        ScrollViewer m_InternalViewer = null;
        public bool LastColumnFill
        {
            get => (bool)GetValue(LastColumnFillProperty);
            set => SetValue(LastColumnFillProperty, value);
        }
        public TextAlignment CellAlignment
        {
            get => (TextAlignment)GetValue(CellAlignmentProperty);
            set => SetValue(CellAlignmentProperty, value);
        }
        public bool CreateContextMenu
        {
            get => (bool)GetValue(CreateContextMenuProperty);
            set => SetValue(CreateContextMenuProperty, value);
        }
        private void DataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once, so the lookup and the ScrollChanged hookup happen
            // only once.
            if (m_InternalViewer == null)
            {
                m_InternalViewer = Extensions.FindChild<ScrollViewer>(this);
                if (m_InternalViewer != null) m_InternalViewer.ScrollChanged += new ScrollChangedEventHandler(internalViewer_ScrollChanged);
            }

            if (CreateContextMenu && ContextMenu == null)
            {
                ContextMenu lContextMenu = new ContextMenu();
                // Binding ItemsSource to Columns keeps the menu in step with added or removed
                // columns, each item showing the column's Header.
                Binding lBind = new Binding("Columns");
                lBind.Source = this;
                lContextMenu.SetBinding(ItemsControl.ItemsSourceProperty, lBind);
                lContextMenu.DisplayMemberPath = "Header";
                lContextMenu.ItemContainerStyle = (Style)FindResource("DataGridContextItemStyle");
                ContextMenu = lContextMenu;
            }

            UpdateColumnSize();
        }

        private void Columns_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add is handled: each new collapsable column gets this grid as Parent.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is DataGridCollapsableColumn)
                    {
                        (item as DataGridCollapsableColumn).Parent = this;
                    }
                    else if (item is DataGridCollapsableTextColumn)
                    {
                        (item as DataGridCollapsableTextColumn).Parent = this;
                    }
                }
            }
        }

        /// <summary>
        /// A column dropped at the last display position takes over the fill: the visible column
        /// with the greatest DisplayIndex below it is reset to Auto and sizes are recomputed.
        /// Example: with four columns, a drop at DisplayIndex 3 calls GetLastColumn(3). A column
        /// dropped elsewhere goes back to Auto width.
        /// </summary>
        protected override void OnColumnReordered(DataGridColumnEventArgs e)
        {
            base.OnColumnReordered(e);
            if (e.Column.DisplayIndex == Columns.Count - 1)
            {
                DataGridColumn lLast = GetLastColumn(e.Column.DisplayIndex);
                if (lLast != null) lLast.Width = DataGridLength.Auto;
                UpdateColumnSize();
            }
            else e.Column.Width = DataGridLength.Auto;
        }

        void internalViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            UpdateColumnSize();
        }

        /// <summary>
        /// Reports at least the available width when that width is finite, so the grid takes the
        /// whole space instead of shrinking to its columns.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            var gridSize = base.MeasureOverride(availableSize);

            if (gridSize.Width < availableSize.Width && !double.IsInfinity(availableSize.Width)) gridSize.Width = availableSize.Width;

            return gridSize;
        }

        /// <summary>
        /// Column that currently holds the stretched width; when the fill target changes, it is put
        /// back to Auto before the new target is widened.
        /// </summary>
        DataGridColumn m_LastColumn = null;

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            e.Row.MouseLeftButtonDown += OnRowMouseDown;
            base.OnLoadingRow(e);
        }

        private void OnRowMouseDown(object sender, MouseButtonEventArgs e)
        {
            var row = sender as DataGridRow;

            // In Extended mode without Ctrl, SelectedItems is cleared before the toggle; with
            // Ctrl, or in other modes, the row's selection is just flipped.
            if (SelectionMode == DataGridSelectionMode.Extended && Keyboard.Modifiers != ModifierKeys.Control)
            {
                SelectedItems.Clear();
            }

            row.IsSelected = !row.IsSelected;
        }

        private void UpdateColumnSize()
        {
            // Runs before the guard, so overlays update even with LastColumnFill off; FindChild
            // returns null for a null viewer, which skips that pass.
            UpdatePlacedOverColumnSize();

            if (m_InternalViewer == null || LastColumnFill == false || Columns.Count == 0) return;

            double lNeededWidth = 0;
            if (m_LastColumn == null) m_LastColumn = GetMainColumnOrLast();
            DataGridColumn lLastColumn = GetMainColumnOrLast();

            if (lLastColumn != m_LastColumn)
            {
                m_LastColumn.Width = DataGridLength.Auto;
                m_LastColumn = lLastColumn;
            }

            if (lLastColumn == null) return;

            foreach (var item in Columns)
            {
                if (item != lLastColumn && item.Visibility == Visibility.Visible) lNeededWidth += item.ActualWidth;
            }

            lLastColumn.Width = DataGridLength.Auto;

            // Free space is the viewport width minus the other visible columns minus 2. Example:
            // viewport 600 with others at 150 and 200 gives 248; a target with ActualWidth 120 is
            // set to 248, one at 300 stays Auto.
            double lFillSpace = m_InternalViewer.ViewportWidth - lNeededWidth-2;

            if (lLastColumn.ActualWidth < lFillSpace) lLastColumn.Width = lFillSpace;
        }

        /// <summary>
        /// The lambda maps each visible column to its DisplayIndex, or to -1 when MaxIndex is set
        /// and the DisplayIndex is not below it, and the maximum picks the column. Example: visible
        /// indexes 0, 1 and 3 with MaxIndex 3 give column 1; with MaxIndex 0 the maximum is -1 and
        /// null is returned.
        /// </summary>
        private DataGridColumn GetLastColumn(int MaxIndex = -1)
        {
            var lVisibleColumns = Columns.Where(item => item.Visibility == Visibility.Visible);

            if (lVisibleColumns.Count() == 0) return null;

            var lLast = lVisibleColumns.Max(item => !(MaxIndex != -1 && (MaxIndex == -1 || item.DisplayIndex >= MaxIndex)) ? item.DisplayIndex : -1);

            if (lLast == -1) return null;

            return Columns.First(item => item.DisplayIndex == lLast);
        }
        public readonly static DependencyProperty IsMainColumnProperty = DependencyProperty.RegisterAttached("IsMainColumn", typeof(Boolean), typeof(DataGrid), new FrameworkPropertyMetadata(false));

        public static bool GetIsMainColumn(DependencyObject obj)
        {
            return (Boolean)obj.GetValue(IsMainColumnProperty);
        }

        public static void SetIsMainColumn(DependencyObject obj, bool value)
        {
            obj.SetValue(IsMainColumnProperty, value);
        }

        private DataGridColumn GetMainColumnOrLast()
        {
            // The first flagged column in collection order wins, whatever its visibility; with
            // none flagged, the last visible column is used.
            var lMainReturn = Columns.FirstOrDefault(item => GetIsMainColumn(item));

            if (lMainReturn == null) return GetLastColumn();

            return lMainReturn;
        }

        /// <summary>
        /// Overlay items cover consecutive column spans: the shared index i resumes where the
        /// previous item stopped, so each item spans Columns up to but not including its
        /// LastColumn, in collection order rather than display order.
        /// </summary>
        protected void UpdatePlacedOverColumnSize()
        {
            var lPartListbox = Extensions.FindChild<ItemsControl>(m_InternalViewer, "PART_PlacedOverColumnControl");

            if (lPartListbox != null)
            {
                int i = 0;
                double lScrolled = m_InternalViewer.HorizontalOffset;

                foreach (PlacedOverColumn itemOverPart in lPartListbox.Items)
                {
                    FrameworkElement lTempPart = lPartListbox.ItemContainerGenerator.ContainerFromItem(itemOverPart) as FrameworkElement;
                    double lPartMove = 0;

                    for (; i < itemOverPart.LastColumn && i < Columns.Count; i++)
                    {
                        // Collapsable columns with Hide set add nothing; every other column adds
                        // its ActualWidth.
                        if (Columns[i] is DataGridCollapsableColumn)
                        {
                            if (!(Columns[i] as DataGridCollapsableColumn).Hide)
                            {
                                lPartMove += Columns[i].ActualWidth;
                            }
                        }
                        else if (Columns[i] is DataGridCollapsableTextColumn)
                        {
                            if (!(Columns[i] as DataGridCollapsableTextColumn).Hide)
                            {
                                lPartMove += Columns[i].ActualWidth;
                            }

                        }
                        else
                        {
                            lPartMove += Columns[i].ActualWidth;
                        }
                    }

                    // The scroll offset is used up span by span. An item scrolled fully out of
                    // view gets width 0, and the leftover offset carries on to the next item.
                    // Example: offset 150 over spans 100 and 200 gives widths 0 and 150.
                    if (lScrolled != 0 && lScrolled >= lPartMove) lTempPart.Width = 0;
                    else
                    {
                        lTempPart.Width = lPartMove - lScrolled;
                    }

                    lScrolled -= lPartMove;
                    if (lScrolled < 0) lScrolled = 0;
                }
            }
        }
    }
}
