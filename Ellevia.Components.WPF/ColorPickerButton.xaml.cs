/*
 * Shows a picked color and lets the user replace it through a modal dialog. The command opens an
 * Ok/Cancel dialog that holds a color picker seeded with PickedColor, and writes the picker's
 * color back only on Ok.
 */
using System.Windows.Media;
using GLibNET.WPF;
using System.Windows.Controls;
using System.Windows;

namespace Ellevia.Components.WPF
{
    public partial class ColorPickerButton : UserControl
    {
        #region Construction
        public ColorPickerButton()
        {
            InitializeComponent();
        }
        #endregion

        #region Color
        /// <summary>
        /// Registered under the wrapper's name PickedColor rather than the field's name, so
        /// bindings and styles find it by that name.
        /// </summary>
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("PickedColor", typeof(Color), typeof(ColorPickerButton));
        public Color PickedColor
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }
        #endregion

        #region OpenColorPickerCommand
        RelayCommand _openColorPickerCommand;
        public RelayCommand OpenColorPickerCommand
        {
            get
            {
                // Built once on first read and then reused; its can-execute check always returns
                // true.
                if (_openColorPickerCommand == null)
                    _openColorPickerCommand = new RelayCommand((param) => this.OpenColorPicker(param), (param) => true);
                return _openColorPickerCommand;
            }
        }
        #endregion

        #region ColorPickerOpen
        bool _colorPickerOpen;
        public bool ColorPickerOpen
        {
            get { return _colorPickerOpen; }
            set { _colorPickerOpen = value; }
        }
        #endregion

        private void OpenColorPicker(object param)
        {
            var dialog = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsOkCancel);
            var colorPicker = new ColorPicker();
            colorPicker.Color = PickedColor;
            dialog.DialogContent = colorPicker;
            dialog.DefaultButton = ButtonCodeTable.dbcOk;
            dialog.DataContext = this;
            dialog.Activate();
            // Blocks until the dialog closes, so ButtonResult is final when it is read.
            dialog.ShowDialog();
            // Cancel or closing the window leaves PickedColor unchanged.
            if (dialog.ButtonResult == ButtonCodeTable.dbcOk)
            {
                PickedColor = colorPicker.Color;                
            }
        }
    }
}
