using System.Windows.Interactivity;
using System.Windows;
using System.Windows.Media;
using Grid = System.Windows.Controls.Grid;

namespace Ellevia.Components.WPF.Behaviors
{
    public class DragBehavior : Behavior<UIElement>
    {
        protected override void OnAttached()
        {
            // The parent is read once at attach time, so positions are measured against the main
            // window that exists then.
            var parent = Application.Current.MainWindow;
            // Replaces any RenderTransform already set on the element.
            this.AssociatedObject.RenderTransform = this.transform;

            this.AssociatedObject.MouseLeftButtonDown += (sender, e) =>
            {
                this.elementStartPosition = this.AssociatedObject.TranslatePoint(new Point(), parent);
                this.mouseStartPosition = e.GetPosition(parent);
                this.AssociatedObject.CaptureMouse();
            };

            this.AssociatedObject.MouseLeftButtonUp += (sender, e) =>
            {
                this.AssociatedObject.ReleaseMouseCapture();
            };

            this.AssociatedObject.MouseMove += (sender, e) =>
            {
                var currentPosition = e.GetPosition(parent);
                // The offset is taken from the press point, so each drag starts again from the
                // element's layout position rather than adding to the last drag.
                var delta = currentPosition - this.mouseStartPosition;

                // Without capture, such as before a press or after release, moves are ignored.
                if (this.AssociatedObject.IsMouseCaptured)
                {
                    this.transform.X = delta.X;
                    this.transform.Y = delta.Y;
                }
            };

        }

        Point elementStartPosition;
        Point mouseStartPosition;
        System.Drawing.Point _StartPosition;
        TranslateTransform transform = new TranslateTransform();
    }
}
