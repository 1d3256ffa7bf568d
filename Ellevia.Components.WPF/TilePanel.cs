/*
 * Arranges its children in a grid of equal-width columns and equal-height rows, and a child may
 * cover several cells through the attached ColumnSpan and RowSpan properties. MeasureOverride and
 * ArrangeOverride pick the column count the same way: start at ColumnCount, cap it at the number
 * of occupied cells, and drop one column at a time while a column would be narrower than
 * MinChildWidth. Measure turns that into the size the grid wants. Arrange fills an occupancy grid
 * in child order and turns each child's cells into a rectangle. A child with IsMaximized set takes
 * over the panel; Collapsed children take no cells, while Hidden ones keep theirs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading;


namespace Ellevia.Components.WPF
{
    public class TilePanel : Panel
    {
        #region properties

        /// <summary>
        /// Upper bound on the column count. Layout uses fewer columns when there are fewer occupied
        /// cells or when a column would fall below MinChildWidth.
        /// </summary>
        public static readonly DependencyProperty ColumnCountProperty =
            DependencyProperty.Register("ColumnCount", typeof(int), typeof(TilePanel),
            new FrameworkPropertyMetadata(1,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange),
                new ValidateValueCallback(GreaterZeroValidator));

        /// <summary>
        /// Shared by ColumnCount, MinRowCount, ColumnSpan and RowSpan, so the property system
        /// rejects a value of 0 or less for any of them.
        /// </summary>
        private static bool GreaterZeroValidator(object value)
        {
            return (int)value > 0;
        }

        [Category("TilePanel")]
        public int ColumnCount
        {
            get { return (int)GetValue(ColumnCountProperty); }
            set { SetValue(ColumnCountProperty, value); }
        }

        /// <summary>
        /// Lower bound on the row count in both passes. With only a few children there are still
        /// this many rows, and each row gets a smaller share of the height.
        /// </summary>
        public static readonly DependencyProperty MinRowCountProperty =
            DependencyProperty.Register("MinRowCount", typeof(int), typeof(TilePanel),
            new FrameworkPropertyMetadata(1,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange),
                new ValidateValueCallback(GreaterZeroValidator));

        [Category("TilePanel")]
        public int MinRowCount
        {
            get { return (int)GetValue(MinRowCountProperty); }
            set { SetValue(MinRowCountProperty, value); }
        }

        /// <summary>
        /// Gap between adjacent columns. n columns have n - 1 gaps, and these are subtracted from
        /// the width before it is split.
        /// </summary>
        public static readonly DependencyProperty SpaceColumnProperty =
            DependencyProperty.Register("SpaceColumn", typeof(double), typeof(TilePanel),
            new FrameworkPropertyMetadata((double)0,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange));

        [Category("TilePanel")]
        public double SpaceColumn
        {
            get { return (double)GetValue(SpaceColumnProperty); }
            set { SetValue(SpaceColumnProperty, value); }
        }

        /// <summary>
        /// Gap between adjacent rows, taken off the height in the same way as SpaceColumn is taken
        /// off the width.
        /// </summary>
        public static readonly DependencyProperty SpaceRowProperty =
            DependencyProperty.Register("SpaceRow", typeof(double), typeof(TilePanel),
            new FrameworkPropertyMetadata((double)0,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange));

        [Category("TilePanel")]
        public double SpaceRow
        {
            get { return (double)GetValue(SpaceRowProperty); }
            set { SetValue(SpaceRowProperty, value); }
        }

        /// <summary>
        /// Columns are removed one at a time until each is at least this wide or only one column is
        /// left, so a single column can still be narrower.
        /// </summary>
        public static readonly DependencyProperty MinChildWidthProperty =
            DependencyProperty.Register("MinChildWidth", typeof(double), typeof(TilePanel),
            new FrameworkPropertyMetadata((double)0,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange));

        [Category("TilePanel")]
        public double MinChildWidth
        {
            get { return (double)GetValue(MinChildWidthProperty); }
            set { SetValue(MinChildWidthProperty, value); }
        }

        /// <summary>
        /// When non-zero, this replaces the available width in MeasureOverride, and ViewportHeight
        /// does the same for the height. Zero means the size the parent offers is used.
        /// ArrangeOverride looks only at finalSize.
        /// </summary>
        public static readonly DependencyProperty ViewportWidthProperty =
            DependencyProperty.Register("ViewportWidth", typeof(double), typeof(TilePanel),
            new FrameworkPropertyMetadata((double)0,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange));

        [Category("TilePanel")]
        public double ViewportWidth
        {
            get { return (double)GetValue(ViewportWidthProperty); }
            set { SetValue(ViewportWidthProperty, value); }
        }

        public static readonly DependencyProperty ViewportHeightProperty =
            DependencyProperty.Register("ViewportHeight", typeof(double), typeof(TilePanel),
            new FrameworkPropertyMetadata((double)0,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange));

        [Category("TilePanel")]
        public double ViewportHeight
        {
            get { return (double)GetValue(ViewportHeightProperty); }
            set { SetValue(ViewportHeightProperty, value); }
        }

        /// <summary>
        /// Floor for the row height in MeasureOverride. It is applied before children are measured,
        /// and again to the height derived from children when the available height is infinite.
        /// </summary>
        public static readonly DependencyProperty MinChildHeightProperty =
            DependencyProperty.Register("MinChildHeight", typeof(double), typeof(TilePanel),
            new FrameworkPropertyMetadata((double)0,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange));

        [Category("TilePanel")]
        public double MinChildHeight
        {
            get { return (double)GetValue(MinChildHeightProperty); }
            set { SetValue(MinChildHeightProperty, value); }
        }

        /// <summary>
        /// Read only by MeasureOverride when a child is maximized, where a non-zero value replaces
        /// that child's desired height. It is registered without measure or arrange flags, so
        /// changing it alone does not invalidate layout.
        /// </summary>
        public static readonly DependencyProperty MaximizedHeightProperty =
            DependencyProperty.Register("MaximizedHeight", typeof(double), typeof(TilePanel),
                new FrameworkPropertyMetadata((double)0));

        [Category("TilePanel")]
        public double MaximizedHeight
        {
            get { return (double)GetValue(MaximizedHeightProperty); }
            set { SetValue(MaximizedHeightProperty, value); }
        }

        /// <summary>
        /// Set on a child. The parent flags make a change re-measure and re-arrange the panel that
        /// holds the child.
        /// </summary>
        public static readonly DependencyProperty IsMaximizedProperty =
            DependencyProperty.RegisterAttached("IsMaximized", typeof(bool), typeof(TilePanel),
            new FrameworkPropertyMetadata(false,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange |
                FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsParentArrange));

        [Category("TilePanel")]
        [AttachedPropertyBrowsableForChildren]
        public static bool GetIsMaximized(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsMaximizedProperty);
        }

        public static void SetIsMaximized(DependencyObject obj, bool value)
        {
            obj.SetValue(IsMaximizedProperty, value);
        }

        public static readonly DependencyProperty ArangeToViewportProperty =
            DependencyProperty.Register("ArangeToViewport", typeof(bool), typeof(TilePanel),
            new FrameworkPropertyMetadata(false,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange));

        [Category("TilePanel")]
        public bool ArangeToViewport
        {
            get { return (bool)GetValue(ArangeToViewportProperty); }
            set { SetValue(ArangeToViewportProperty, value); }
        }

        /// <summary>
        /// Number of columns a child covers. Arrange caps it at the current column count, while
        /// measure counts cells and sizes children with the uncapped value.
        /// </summary>
        public static readonly DependencyProperty ColumnSpanProperty =
            DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(TilePanel),
            new FrameworkPropertyMetadata(1,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange |
                FrameworkPropertyMetadataOptions.AffectsParentArrange),
                new ValidateValueCallback(GreaterZeroValidator));

        [Category("TilePanel")]
        [AttachedPropertyBrowsableForChildren]
        public static int GetColumnSpan(DependencyObject obj)
        {
            return (int)obj.GetValue(ColumnSpanProperty);
        }

        public static void SetColumnSpan(DependencyObject obj, int value)
        {
            obj.SetValue(ColumnSpanProperty, value);
        }

        /// <summary>
        /// Number of rows a child covers. It is never capped, so arrange appends rows to the grid
        /// as needed to fit it.
        /// </summary>
        public static readonly DependencyProperty RowSpanProperty =
            DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(TilePanel),
            new FrameworkPropertyMetadata(1,
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange |
                FrameworkPropertyMetadataOptions.AffectsParentArrange),
                new ValidateValueCallback(GreaterZeroValidator));

        [Category("TilePanel")]
        [AttachedPropertyBrowsableForChildren]
        public static int GetRowSpan(DependencyObject obj)
        {
            return (int)obj.GetValue(RowSpanProperty);
        }

        public static void SetRowSpan(DependencyObject obj, int value)
        {
            obj.SetValue(RowSpanProperty, value);
        }

        /// <summary>
        /// Returns the size of the whole grid: the column and row counts times the cell size, plus
        /// the gaps. In a direction where the available size is infinite, the cell size comes from
        /// the largest child instead.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size frameSizeMeasureOverload = availableSize;

            // Any exception in the maximized check is swallowed, and measuring then continues with
            // the grid layout below.
            try
            {
                // The viewport sizes override the available size, so the grid is sized for the
                // viewport even when the parent offers more or infinite space.
                if (ViewportHeight != 0.0)
                {
                    frameSizeMeasureOverload.Height = ViewportHeight;
                }
                if (ViewportWidth != 0.0)
                {
                    frameSizeMeasureOverload.Width = ViewportWidth;
                }

                // Only the first maximized child in Children order is measured, and its desired
                // size becomes the panel's size. The other children are not measured in this case.
                UIElement ElementIsMaximized = Children.Cast<UIElement>().FirstOrDefault(child => GetIsMaximized(child));
                if (ElementIsMaximized != null)
                {
                    ElementIsMaximized.Measure(frameSizeMeasureOverload);
                    Size returnSizeDouble = ElementIsMaximized.DesiredSize;
                    if (MaximizedHeight != 0.0)
                        returnSizeDouble.Height = MaximizedHeight;
                    return returnSizeDouble;
                }
            }
            catch (Exception)
            {
            }

            // Count visible Items
            int visibleItems = 0;
            // Counts slots by area, column span times row span, so a child spanning two columns
            // needs two slots. Hidden children keep their space; Collapsed children take none.
            foreach (UIElement child in Children)
            {
                if (child.Visibility == System.Windows.Visibility.Visible || child.Visibility == System.Windows.Visibility.Hidden)
                    visibleItems += GetColumnSpan(child) * GetRowSpan(child);
            }
            // With no occupied cells, the frame size is returned unchanged.
            Size finalSizeMeasureOverload = frameSizeMeasureOverload;
            if (visibleItems != 0)
            {
                int columns = ColumnCount;
                int rows;
                double columnWidth, rowHeight, horizSpaceSum, VertSpaceSum;

                while (true)
                {
                    // Rows are recomputed on each pass with the current column count. Example:
                    // width 500, ColumnCount 4, SpaceColumn 10, MinChildWidth 150 and 6 cells.
                    // Four columns give (500 - 30)/4 = 117.5, which is too narrow. Three columns
                    // give (500 - 20)/3 = 160, so the loop stops with 3 columns and ceil(6/3) = 2
                    // rows.
                    rows = Math.Max((int)Math.Ceiling((double)visibleItems / columns), MinRowCount);
                    // The cap keeps, say, 2 cells from being spread over 4 columns. In that case
                    // the ceiling above has already produced 1 row.
                    columns = Math.Min(visibleItems, columns);

                    horizSpaceSum = (columns - 1) * SpaceColumn;
                    VertSpaceSum = (rows - 1) * SpaceRow;
                    // The height is only floored at MinChildHeight. MinChildWidth is enforced by
                    // dropping columns instead.
                    rowHeight = Math.Max((finalSizeMeasureOverload.Height - VertSpaceSum) / rows, MinChildHeight);
                    columnWidth = (finalSizeMeasureOverload.Width - horizSpaceSum) / columns;
                    
                    if (columnWidth < MinChildWidth && columns > 1)
                        columns--;
                    else
                        break;
                }

                // Every child, Collapsed ones included, is measured with the span-multiplied cell
                // size. The gaps between spanned cells are not part of that size.
                foreach (UIElement child in Children)
                {
                    child.Measure(new Size(GetColumnSpan(child) * columnWidth, GetRowSpan(child) * rowHeight));
                }

                // The tallest per-row share of any child becomes the row height. For example,
                // DesiredSize.Height 210, RowSpan 2 and SpaceRow 10 give (210 - 10)/2 = 100.
                if (Double.IsInfinity(rowHeight))
                    rowHeight = Math.Max(Children.Cast<UIElement>().Max(obj => ((obj.DesiredSize.Height - (GetRowSpan(obj) - 1) * SpaceRow) / GetRowSpan(obj))), MinChildHeight);
                // Same derivation as for the row height, applied per column. DesiredSize.Width
                // 330, ColumnSpan 2 and SpaceColumn 10 give (330 - 10)/2 = 160.
                if (Double.IsInfinity(columnWidth))
                    columnWidth = Children.Cast<UIElement>().Max(obj => ((obj.DesiredSize.Width - (GetColumnSpan(obj) - 1) * SpaceColumn) / GetColumnSpan(obj)));

                // Example: 3 columns of 160 with two gaps of 10, and 2 rows of 100 with one gap of
                // 10, give 500 by 210.
                finalSizeMeasureOverload =
                    new Size(columnWidth * columns + horizSpaceSum,
                             rowHeight * rows + VertSpaceSum);
            }
            return finalSizeMeasureOverload;
        }

        /// <summary>
        /// Places each child into grid cells and reports finalSize as the used size.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            try
            {
                int column = 0;
                int rowCount = 0;
                int totalGridSpots = 0;

                // Check for maximized children and arange them acordingly
                bool IsMaximizedInItems = Children.Cast<UIElement>().Any(child => GetIsMaximized(child));
                if (IsMaximizedInItems)
                {
                    foreach (UIElement child in Children)
                    {
                        if (GetIsMaximized(child))
                        {
                            // Each maximized child gets the full panel rectangle and each other
                            // child an empty one, so only maximized children take up space.
                            child.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
                        }
                        else
                            child.Arrange(new Rect());
                    }

                    return finalSize;
                }
                
                // Occupied cells are counted as in MeasureOverride. The columns below are chosen
                // from finalSize, though, so arrange can end up with a different column count than
                // measure.
                foreach (UIElement child in Children)
                {
                    if (child.Visibility == System.Windows.Visibility.Visible || child.Visibility == System.Windows.Visibility.Hidden)
                        totalGridSpots += GetColumnSpan(child) * GetRowSpan(child);
                }

                if (totalGridSpots == 0)
                    return finalSize;
                
                int columns = ColumnCount;
                double colWidth;
                while (true)
                {
                    columns = Math.Min(totalGridSpots, columns);
                    double horizSpaceSum = (columns - 1) * SpaceColumn;
                    colWidth = (finalSize.Width - horizSpaceSum) / columns;
                    if (colWidth < MinChildWidth && columns > 1)
                        columns--;
                    else
                        break;
                }
                
                // Create list for each row, with a array for alle columns
                List<int[]> listRowArray = new List<int[]>();
                // In the grid, 0 marks a free cell. Any other value is the 1-based index of the
                // visible child placed there, and the second pass finds each child by this index.
                int index = 1;

                // Fill the list with all elements from children
                foreach (UIElement child in Children)
                {
                    if (child.Visibility == System.Windows.Visibility.Visible || child.Visibility == System.Windows.Visibility.Hidden)
                    {
                        // rowCount is a cursor that only moves forward, so a later child never
                        // fills a free cell left in an earlier row.
                        if (rowCount >= listRowArray.Count())
                            listRowArray.Add(new int[columns]);

                        // A span wider than the grid is cut to the full width so that it fits in a
                        // row.
                        int childColumnSpan = Math.Min(columns, GetColumnSpan(child));
                        int childRowSpan = GetRowSpan(child);
                        while (true)
                        {
                            // Only the first free cell of the row is tried. If the span does not
                            // fit from there, the child moves to the next row, even when free
                            // cells further right could hold it.
                            column = Array.IndexOf(listRowArray[rowCount], 0);
                            if (column + childColumnSpan > columns || column == -1)
                            {
                                rowCount++;
                                if (rowCount >= listRowArray.Count())
                                    listRowArray.Add(new int[columns]);
                            }
                            else
                            {
                                int[] cpHelper = new int[childColumnSpan];
                                Array.Copy(listRowArray[rowCount], column, cpHelper, 0, childColumnSpan);

                                // A free starting cell is not enough. All cells under the span
                                // must be free, because a child with a RowSpan from an earlier row
                                // may already occupy some of them.
                                if (!Array.TrueForAll(cpHelper, y => y == 0))
                                {
                                    rowCount++;
                                    if (rowCount >= listRowArray.Count())
                                        listRowArray.Add(new int[columns]);
                                }
                                else
                                    break;
                            }
                        }

                        // Rows are appended until rowCount + childRowSpan rows exist, so a tall
                        // child extends the grid downward.
                        int existingRows = listRowArray.Count;
                        for (int j = 0; j < (rowCount + childRowSpan) - (existingRows); j++)
                        {
                            listRowArray.Add(new int[columns]);
                        }

                        // Example with 3 columns. A, spanning 2, takes row 0, cells 0-1. B,
                        // spanning 2, finds cell 2 free in row 0, but 2 + 2 > 3, so it takes row
                        // 1, cells 0-1. C, spanning 1, takes row 1, cell 2. The rows are then
                        // [1,1,0] and [2,2,3].
                        for (int i = column; i < column + childColumnSpan; i++)
                        {
                            for (int j = rowCount; j < rowCount + childRowSpan; j++)
                            {
                                listRowArray[j][i] = index;
                            }
                        }
                        // Filling the last column moves the cursor to the next row. The column
                        // value itself is recomputed by IndexOf for the next child.
                        column = (column + childColumnSpan) % columns;
                        if (column == 0)
                            rowCount++;
                        index++;
                    }
                }

                // Now create all rects for every child
                int rows = Math.Max(listRowArray.Count, MinRowCount);
                // The grid's rows, at least MinRowCount of them, share the final height evenly
                // once the gaps are taken off.
                double VertSpaceSum = (rows - 1) * SpaceRow;
                double rowHeight = (finalSize.Height - VertSpaceSum) / rows;

                // The second pass walks the children in the same order, so index again matches the
                // number written into the grid.
                index = 1;
                rowCount = 0;

                foreach (UIElement child in Children)
                {
                    Rect childRect = new Rect();
                    int childColumnSpan = Math.Min(columns, GetColumnSpan(child));
                    int childRowSpan = GetRowSpan(child);
                    if (child.Visibility == System.Windows.Visibility.Visible || child.Visibility == System.Windows.Visibility.Hidden)
                    {
                        do
                        {
                            // The first row that holds the index is the child's top row, and
                            // IndexOf returns its leftmost column, because each child was written
                            // as one contiguous block. The search resumes from the previous
                            // child's row; this works because children were placed in
                            // non-decreasing row order.
                            column = Array.IndexOf(listRowArray[rowCount], index);
                            if (column == -1) rowCount++; else break;
                        } while (rowCount < listRowArray.Count);

                        // The position adds one gap per preceding cell, and the size adds one gap
                        // per inner boundary. Column 2 with colWidth 160 and SpaceColumn 10 gives
                        // x = 340, and a span of 2 gives a width of 330.
                        if (column != -1)
                            childRect = new Rect(column * colWidth + column * SpaceColumn, rowCount * rowHeight + rowCount * SpaceRow,
                                                    colWidth * childColumnSpan + (childColumnSpan - 1) * SpaceColumn, rowHeight * childRowSpan + (childRowSpan - 1) * SpaceRow);
                        index++;
                    }

                    // Collapsed children are still arranged, with an empty rectangle.
                    child.Arrange(childRect);
                }
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException stops arranging the remaining children, and
                // finalSize is still returned below.
                Thread.Sleep(0);
            }
            return finalSize;
        }
        #endregion  // control properties
    }
}
