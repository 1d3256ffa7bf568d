/*
 * Provides a modal dialog window whose header, content and button set are supplied through
 * dependency properties, so markup and callers can bind to them. The constructors try to attach
 * the dialog to the application's main window and then choose where it opens. The third
 * constructor also picks which buttons show from a button style. Each button click records a
 * ButtonCodeTable value and then sets DialogResult, which ends ShowDialog. Callers read
 * ButtonResult afterwards, because DialogResult is true for every button handled here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using Ellevia.Components.WPF.Behaviors;

namespace Ellevia.Components.WPF
{
    public partial class DialogWindowBase : Window
    {
        //dependency properties
        #region
        public static readonly DependencyProperty DialogHeaderProperty = DependencyProperty.Register("DialogHeader", typeof(string), typeof(DialogWindowBase), new FrameworkPropertyMetadata(string.Empty));
        /// <summary>
        /// Header content and body are typed as object, so any value, element or data, can be
        /// assigned.
        /// </summary>
        public static readonly DependencyProperty DialogHeaderContentProperty = DependencyProperty.Register("DialogHeaderContent", typeof(object), typeof(DialogWindowBase), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty DialogContentProperty = DependencyProperty.Register("DialogContent", typeof(object), typeof(DialogWindowBase), new FrameworkPropertyMetadata(null));
        /// <summary>
        /// Height in device-independent units, measured from the window's top edge, within which a
        /// left press starts a window drag; defaults to 45.
        /// </summary>
        public static readonly DependencyProperty DragMoveSensitiveHeightProperty = DependencyProperty.Register("DragMoveSensitiveHeight", typeof(int), typeof(DialogWindowBase), new PropertyMetadata(45));
        /// <summary>
        /// Defaults to dbcNone, so none of the IsButton...Default properties is true until a caller
        /// chooses a button.
        /// </summary>
        public static readonly DependencyProperty DefaultButtonProperty = DependencyProperty.Register("DefaultButton", typeof(ButtonCodeTable), typeof(DialogWindowBase), new PropertyMetadata(ButtonCodeTable.dbcNone));
        /// <summary>
        /// All five Show flags start false, so the parameterless and single-argument constructors
        /// produce a dialog with no buttons and DisplayButtonBar false until a flag is set.
        /// </summary>
        public static readonly DependencyProperty ShowButtonYesProperty = DependencyProperty.Register("ShowButtonYes", typeof(bool), typeof(DialogWindowBase), new PropertyMetadata(false));
        public static readonly DependencyProperty ShowButtonNoProperty = DependencyProperty.Register("ShowButtonNo", typeof(bool), typeof(DialogWindowBase), new PropertyMetadata(false));
        public static readonly DependencyProperty ShowButtonOkProperty = DependencyProperty.Register("ShowButtonOk", typeof(bool), typeof(DialogWindowBase), new PropertyMetadata(false));
        public static readonly DependencyProperty ShowButtonCancelProperty = DependencyProperty.Register("ShowButtonCancel", typeof(bool), typeof(DialogWindowBase), new PropertyMetadata(false));
        public static readonly DependencyProperty ShowButtonCloseProperty = DependencyProperty.Register("ShowButtonClose", typeof(bool), typeof(DialogWindowBase), new PropertyMetadata(false));
        public static readonly DependencyProperty EnabledButtonOkProperty = DependencyProperty.Register("EnabledButtonOk", typeof(bool), typeof(DialogWindowBase), new PropertyMetadata(true));
        public static readonly DependencyProperty DialogTypeProperty = DependencyProperty.Register("DialogType", typeof(DialogInfoType), typeof(DialogWindowBase), new PropertyMetadata(DialogInfoType.ditInfo));
        #endregion

        /// <summary>
        /// Starts as dbcCancel, and in this class only the four click handlers below change it, so
        /// a dialog closed any other way reports Cancel through ButtonResult.
        /// </summary>
        private ButtonCodeTable buttonResult = ButtonCodeTable.dbcCancel;

        public DialogWindowBase()
        {
            InitializeComponent();
            // Assigning the owner can throw, for example when there is no current Application, or
            // when the main window is this dialog or has not been shown yet; the exception is
            // swallowed and Owner stays null.
            try
            {
                Owner = Application.Current.MainWindow;
            }
            catch
            {
            }
            // Runs after the owner attempt: the dialog centres on the main window when one was
            // attached, otherwise on the screen.
            WindowStartupLocation = Owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
        }

        /// <summary>
        /// Same owner and placement logic as the parameterless constructor, plus the dialog type;
        /// every button stays hidden.
        /// </summary>
        public DialogWindowBase(DialogInfoType type)
        {
            InitializeComponent();
            try
            {
                Owner = Application.Current.MainWindow;
            }
            catch
            {
            }
            DialogType = type;
            WindowStartupLocation = Owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
        }

        public DialogWindowBase(DialogInfoType infoType, DialogButtonStyle buttonStyle)
        {
            InitializeComponent();

            try
            {
                Owner = Application.Current.MainWindow;
            }
            catch
            {
            }

            DialogType = infoType;

            // dbsYesNoCancel turns on Yes, No and Cancel, dbsYesNo only Yes and No, and
            // dbsOkCancel Ok and Cancel; dbsOk and dbsClose each show one button, and any other
            // value leaves all five flags false.
            ShowButtonYes = (((buttonStyle == DialogButtonStyle.dbsYesNo) || (buttonStyle == DialogButtonStyle.dbsYesNoCancel)));
            ShowButtonNo = (((buttonStyle == DialogButtonStyle.dbsYesNo) || (buttonStyle == DialogButtonStyle.dbsYesNoCancel)));
            ShowButtonOk = ((buttonStyle == DialogButtonStyle.dbsOk || (buttonStyle == DialogButtonStyle.dbsOkCancel)));
            ShowButtonCancel = ((buttonStyle == DialogButtonStyle.dbsOkCancel || (buttonStyle == DialogButtonStyle.dbsYesNoCancel)));
            ShowButtonClose = ((buttonStyle == DialogButtonStyle.dbsClose));

            WindowStartupLocation = Owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
        }

        public string DialogHeader
        {
            get { return (string)GetValue(DialogHeaderProperty); }
            set { SetValue(DialogHeaderProperty, value); }
        }

        public object DialogHeaderContent
        {
            get { return GetValue(DialogHeaderContentProperty); }
            set { SetValue(DialogHeaderContentProperty, value); }
        }

        public object DialogContent
        {
            get { return GetValue(DialogContentProperty); }
            set { SetValue(DialogContentProperty, value); }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The result is stored before DialogResult is assigned, because assigning it closes a
            // modal window and lets ShowDialog return to a caller that then reads ButtonResult; on
            // a window not opened with ShowDialog the assignment throws InvalidOperationException.
            buttonResult = ButtonCodeTable.dbcOk;
            DialogResult = true;
        }

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            buttonResult = ButtonCodeTable.dbcYes;
            DialogResult = true;
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            // No also yields DialogResult true, so only ButtonResult tells Yes and No apart.
            buttonResult = ButtonCodeTable.dbcNo;
            DialogResult = true;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            buttonResult = ButtonCodeTable.dbcClose;
            DialogResult = true;
        }

        public ButtonCodeTable ButtonResult
        {
            get { return buttonResult; }
        }

        /// <summary>
        /// Base handling runs first. A press within the top DragMoveSensitiveHeight units then
        /// starts a drag: with the default of 45, a press at Y = 30 moves the window, while one at
        /// Y = 60 does not.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.GetPosition(this).Y < DragMoveSensitiveHeight)
                DragMove();
        }

        public int DragMoveSensitiveHeight
        {
            get { return (int)GetValue(DragMoveSensitiveHeightProperty); }
            set { SetValue(DragMoveSensitiveHeightProperty, value); }
        }

        public ButtonCodeTable DefaultButton
        {
            get { return (ButtonCodeTable)GetValue(DefaultButtonProperty); }
            set { SetValue(DefaultButtonProperty, value); }
        }

        public bool ShowButtonYes
        {
            get { return (bool)GetValue(ShowButtonYesProperty); }
            set { SetValue(ShowButtonYesProperty, value); }
        }

        public bool ShowButtonNo
        {
            get { return (bool)GetValue(ShowButtonNoProperty); }
            set { SetValue(ShowButtonNoProperty, value); }
        }

        public bool ShowButtonOk
        {
            get { return (bool)GetValue(ShowButtonOkProperty); }
            set { SetValue(ShowButtonOkProperty, value); }
        }

        public bool ShowButtonCancel
        {
            get { return (bool)GetValue(ShowButtonCancelProperty); }
            set { SetValue(ShowButtonCancelProperty, value); }
        }

        public bool ShowButtonClose
        {
            get { return (bool)GetValue(ShowButtonCloseProperty); }
            set { SetValue(ShowButtonCloseProperty, value); }
        }

        public bool EnabledButtonOk
        {
            get { return (bool)GetValue(EnabledButtonOkProperty); }
            set { SetValue(EnabledButtonOkProperty, value); }
        }

        public DialogInfoType DialogType
        {
            get { return (DialogInfoType)GetValue(DialogTypeProperty); }
            set { SetValue(DialogTypeProperty, value); }
        }

        /// <summary>
        /// Computed from DefaultButton on every read; these are plain properties, so nothing
        /// signals a change when DefaultButton changes.
        /// </summary>
        public bool IsButtonYesDefault
        {
            get { return DefaultButton == ButtonCodeTable.dbcYes; }
        }

        public bool IsButtonNoDefault
        {
            get { return DefaultButton == ButtonCodeTable.dbcNo; }
        }

        public bool IsButtonOkDefault
        {
            get { return DefaultButton == ButtonCodeTable.dbcOk; }
        }

        public bool IsButtonCancelDefault
        {
            get { return DefaultButton == ButtonCodeTable.dbcCancel; }
        }

        /// <summary>
        /// True when at least one Show flag is set: dbsOk gives true, and a style matched by none
        /// of the constructor's tests gives false.
        /// </summary>
        public bool DisplayButtonBar
        {
            get { return ShowButtonYes || ShowButtonNo || ShowButtonOk || ShowButtonCancel || ShowButtonClose; }
        }
    }
}
