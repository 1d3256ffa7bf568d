/*
 * A TextBox that keeps watermark state in properties for its template to use: each Text change
 * sets ShowWatermarkText and ShowWatermarkTextVisibility so the watermark shows only while Text is
 * empty. The state is kept through a Text metadata override registered in the static constructor.
 */
namespace Ellevia.Components.WPF
{
    using System.Windows;
    using System.Windows.Controls;

    public class WatermarkTextBox : TextBox
    {
        static WatermarkTextBox()
        {
            // The default style key makes a style keyed by this type supply the template, and the
            // Text metadata override routes each Text change to TextPropertyChanged.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WatermarkTextBox), new FrameworkPropertyMetadata(typeof(WatermarkTextBox)));
            TextProperty.OverrideMetadata(typeof(WatermarkTextBox), new FrameworkPropertyMetadata(TextPropertyChanged));
        }
        public WatermarkTextBox()
        {
        }
        public static DependencyProperty EncloseInBracketsProperty = DependencyProperty.Register("EncloseInBrackets", typeof(bool), typeof(WatermarkTextBox), new FrameworkPropertyMetadata(true)
        );
        public bool EncloseInBrackets
        {
            get { return (bool)GetValue(EncloseInBracketsProperty); }
            set { SetValue(EncloseInBracketsProperty, value); }
        }

        public static DependencyProperty ShowWatermarkTextVisibilityProperty = DependencyProperty.Register("ShowWatermarkTextVisibility",
             typeof(Visibility), typeof(WatermarkTextBox), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility ShowWatermarkTextVisibility
        {
            get { return (Visibility)GetValue(ShowWatermarkTextVisibilityProperty); }
            set { SetValue(ShowWatermarkTextVisibilityProperty, value); }
        }

        /// <summary>
        /// Shown by default, matching the empty initial Text.
        /// </summary>
        public static DependencyProperty ShowWatermarkTextProperty = DependencyProperty.Register("ShowWatermarkText",
                         typeof(bool), typeof(WatermarkTextBox), new FrameworkPropertyMetadata(true)
                       );
        public bool ShowWatermarkText
        {
            get { return (bool)GetValue(ShowWatermarkTextProperty); }
            set { SetValue(ShowWatermarkTextProperty, value); }
        }

        public static DependencyProperty WatermarkTextProperty = DependencyProperty.Register("WatermarkText",
                typeof(string), typeof(WatermarkTextBox), new FrameworkPropertyMetadata(string.Empty
                , FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            // Visible is set only for a non-empty value and only when assigned through this
            // property; bindings and XAML set the dependency property directly and skip this step.
            set
            {
                SetValue(WatermarkTextProperty, value);
                if (value.Length > 0)
                {
                    SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Visible);
                }
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }
        /// <summary>
        /// Reads the new Text from the object; non-empty text hides the watermark and empty text
        /// shows it. A null value changes neither flag, so the previous state stays.
        /// </summary>
        private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d != null)
            {
                WatermarkTextBox boundTextBox = d as WatermarkTextBox;
                if (boundTextBox != null)
                {
                    var value = d.GetValue(e.Property);
                    if (value != null)
                    {
                        string currentText = value as string;
                        if (currentText != null)
                        {
                            if (currentText.Length > 0)
                            {
                                boundTextBox.SetValue(ShowWatermarkTextProperty, false);
                                boundTextBox.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Collapsed);
                            }
                            else
                            {
                                boundTextBox.SetValue(ShowWatermarkTextProperty, true);
                                boundTextBox.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Visible);
                            }
                        }
                    }
                }
            }
        }
    }
}
