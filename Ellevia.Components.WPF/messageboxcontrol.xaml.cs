/*
 * A user control that shows a message at a set width; both values are dependency properties, so
 * markup can bind to them.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public partial class MessageBoxControl : UserControl
    {
        //dependency properties
        #region
        /// <summary>
        /// Nachricht die in der MessageBox erscheint
        /// </summary>
        public string DialogMessage
        {
            get { return (string)GetValue(DialogMessageProperty); }
            set { SetValue(DialogMessageProperty, value); }
        }

        /// <summary>
        /// Breite der MessageBox
        /// </summary>
        public double DialogWidth
        {
            get { return (double)GetValue(DialogWidthProperty); }
            set { SetValue(DialogWidthProperty, value); }
        }
        #endregion

        public static readonly DependencyProperty DialogMessageProperty = DependencyProperty.Register("DialogMessage", typeof(string), typeof(MessageBoxControl), new FrameworkPropertyMetadata(string.Empty));
        /// <summary>
        /// The width defaults to 300 and the message to an empty string.
        /// </summary>
        public static readonly DependencyProperty DialogWidthProperty = DependencyProperty.Register("DialogWidth", typeof(double), typeof(MessageBoxControl), new FrameworkPropertyMetadata(300d));

        public MessageBoxControl()
        {
            InitializeComponent();
        }
    }
}
