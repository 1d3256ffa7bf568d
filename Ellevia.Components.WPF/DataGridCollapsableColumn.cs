/*
 * Template column that can be hidden and shown again: Hide switches its Visibility between Visible
 * and Hidden, and HideColumnCommand flips Hide. DataGrid fills Parent when the column is added and
 * leaves out hidden instances when it sizes overlays.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GLibNET.WPF;

namespace Ellevia.Components.WPF
{
    public class DataGridCollapsableColumn : DataGridTemplateColumn
    {
        public static readonly DependencyProperty HideProperty =
            DependencyProperty.Register("Hide", typeof (bool), typeof (DataGridCollapsableColumn),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                    (DependencyObject obj, DependencyPropertyChangedEventArgs args) => {

                        var lCol = obj as DataGridCollapsableColumn;
                        // Hidden rather than Collapsed; DataGrid's sizing counts only Visible
                        // columns, so a hidden column drops out of the fill width.
                        if (!((Boolean) args.NewValue))
                            lCol.Visibility = Visibility.Visible;
                        else
                            lCol.Visibility = Visibility.Hidden;

                    }));

        public static readonly DependencyProperty ParentProperty = DependencyProperty.Register("Parent", typeof(DataGrid), typeof(DataGridCollapsableColumn), new PropertyMetadata(null));

        public DataGridCollapsableColumn()
        {
            // The command can always run and ignores its argument.
            HideColumnCommand = new RelayCommand(HideColumn, arg => true);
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

        public RelayCommand HideColumnCommand { get; set; }
        void HideColumn(object Arg = null)
        {
            Hide = !Hide;
        }

    }
}
