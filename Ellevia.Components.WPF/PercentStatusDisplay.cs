/*
 * A user control that shows a percentage between 0 and 100, kept in a double dependency property
 * that starts at 0 and takes its look from the default style.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class PercentStatusDisplay : UserControl
    {
        public static readonly DependencyProperty PercentageProperty;

        static PercentStatusDisplay()
        {
            PercentageProperty = DependencyProperty.Register("Percentage", typeof(double), typeof(PercentStatusDisplay), new FrameworkPropertyMetadata(0.0));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PercentStatusDisplay), new FrameworkPropertyMetadata(typeof(PercentStatusDisplay)));
        }

        public PercentStatusDisplay()
        {
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        public double Percentage
        {
            get => (double)GetValue(PercentageProperty);
            set
            {
                // The value is clamped into 0..100: for example, 150 is stored as 100 and -5 as 0.
                // Clamping happens only in this setter; values set through SetValue or a binding
                // are stored unclamped.
                var tmp = value;
                if (tmp > 100)
                    tmp = 100;
                else if (tmp < 0)
                    tmp = 0;
                SetValue(PercentageProperty, tmp);
            }
        }
    }
}
