/*
 * Text column with the same Hide and Parent behaviour as DataGridCollapsableColumn, plus a
 * HorizontalContentAlignment that reaches the cell text through a generated TextBlock
 * ElementStyle. Each alignment change builds and assigns a new sealed style, and the constructor
 * applies the centered one itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GLibNET.WPF;

namespace Ellevia.Components.WPF
{
    public class DataGridCollapsableTextColumn : DataGridTextColumn
    {
        /// <summary>
        /// Maps HorizontalAlignment to TextAlignment: Left and Right map directly, while Center and
        /// Stretch both become Center. The style also gives the text a margin of 5 on the left and
        /// 2 on the right.
        /// </summary>
        static Style GenerateStyle(HorizontalAlignment alignment)
        {
            TextAlignment align;
            switch (alignment)
            {
                case HorizontalAlignment.Left:
                    align = TextAlignment.Left;
                    break;
                case HorizontalAlignment.Right:
                    align = TextAlignment.Right;
                    break;
                default:
                    align = TextAlignment.Center;
                    break;
            }

            var lStyle = new Style(typeof(TextBlock));
            lStyle.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(5, 0, 2, 0)));
            lStyle.Setters.Add(new Setter(TextBlock.TextAlignmentProperty, align));
            lStyle.Seal();
            return lStyle;
        }

        public static readonly DependencyProperty HideProperty =
            DependencyProperty.Register("Hide", typeof (bool), typeof (DataGridCollapsableTextColumn),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                    (DependencyObject obj, DependencyPropertyChangedEventArgs args) => {

                        var lCol = obj as DataGridCollapsableTextColumn;
                        // Hidden rather than Collapsed, so DataGrid's width sums, which count only
                        // Visible columns, skip it.
                        if (!((Boolean) args.NewValue))
                            lCol.Visibility = Visibility.Visible;
                        else
                            lCol.Visibility = Visibility.Hidden;

                    }));
        public static readonly DependencyProperty ParentProperty = DependencyProperty.Register("Parent", typeof(DataGrid), typeof(DataGridCollapsableTextColumn), new PropertyMetadata(null));

        public DataGridCollapsableTextColumn()
        {
            // Always executable; the argument is ignored.
            HideColumnCommand = new RelayCommand(HideColumn, arg => true);
            // The alignment callback fires only on changes, not for its Center default, so the
            // default style has to be set here.
            ElementStyle = GenerateStyle(HorizontalAlignment.Center);
        }

        public bool Hide
        {
            get => (bool)GetValue(HideProperty);
            set => SetValue(HideProperty, value);
        }

        public DataGrid Parent
        {
            get => (DataGrid)GetValue(ParentProperty);
            set => SetValue(ParentProperty, value);
        }

        public static readonly DependencyProperty HorizontalContentAlignmentProperty =
            DependencyProperty.Register("HorizontalContentAlignment", typeof (HorizontalAlignment), typeof (DataGridCollapsableTextColumn),
                new PropertyMetadata(HorizontalAlignment.Center, (DependencyObject sender, DependencyPropertyChangedEventArgs args) => {
                    var lCol = sender as DataGridCollapsableTextColumn;
                    var alignment = (HorizontalAlignment)args.NewValue;
            switch (alignment)
                    {
                        case HorizontalAlignment.Left:
                            lCol.ElementStyle = GenerateStyle(HorizontalAlignment.Left);
                            break;
                        case HorizontalAlignment.Right:
                            lCol.ElementStyle = GenerateStyle(HorizontalAlignment.Right);
                            break;
                        default:
                            lCol.ElementStyle = GenerateStyle(HorizontalAlignment.Center);
                            break;
                    }
                }));

        public HorizontalAlignment HorizontalContentAlignment
        {
            get => (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty);
            set => SetValue(HorizontalContentAlignmentProperty, value);
        }


        public RelayCommand HideColumnCommand { get; set; }
        void HideColumn(object Arg = null)
        {
            Hide = !Hide;
        }

    }
}
