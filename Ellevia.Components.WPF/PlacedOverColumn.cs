/*
 * Describes one overlay item shown above a run of DataGrid columns: Content is what it shows, and
 * LastColumn is the exclusive column index where its span ends.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class PlacedOverColumn : DependencyObject
    {
        /// <summary>
        /// Defaults to int.MaxValue, so an item spans all remaining columns.
        /// </summary>
        public static readonly DependencyProperty LastColumnProperty =  DependencyProperty.Register("LastColumn", typeof(int), typeof(PlacedOverColumn), new PropertyMetadata(int.MaxValue));
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(PlacedOverColumn), new PropertyMetadata(null));

        public int LastColumn
        {
            get => (int)GetValue(LastColumnProperty);
            set => SetValue(LastColumnProperty, value);
        }
        public object Content
        {
            get => GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }
    }
}
