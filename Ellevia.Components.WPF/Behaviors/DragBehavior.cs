/*
 * Lets the user drag any UIElement with the left mouse button by replacing its RenderTransform
 * with a private TranslateTransform. A press records the start points and captures the mouse, each
 * move shifts the transform by how far the pointer has travelled relative to the main window, and
 * a release ends the drag.
 */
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
            var parent = Application.Current.MainWindow;
            this.AssociatedObject.RenderTransform = this.transform;

            this.AssociatedObject.MouseLeftButtonDown += (sender, e) =>
            {
                this.elementStartPosition = new Point(this.transform.X, this.transform.Y);
                this.mouseStartPosition = e.GetPosition(parent);
                // Capture keeps MouseMove events arriving even when the pointer leaves the
                // element, and it is the flag the move handler uses to know a drag is active.
                this.AssociatedObject.CaptureMouse();
            };

            this.AssociatedObject.MouseLeftButtonUp += (sender, e) =>
            {
                this.AssociatedObject.ReleaseMouseCapture();
            };

            this.AssociatedObject.MouseMove += (sender, e) =>
            {
                var currentPosition = e.GetPosition(parent);
                // The offset is taken from the press point and added to the offset the element
                // had at the press, so each drag continues from where the last one ended.
                var delta = currentPosition - this.mouseStartPosition;

                if (this.AssociatedObject.IsMouseCaptured)
                {
                    // Example: a press at (10,10) with the transform at (5,0), then a move to
                    // (30,15), gives a transform of (25,5).
                    this.transform.X = this.elementStartPosition.X + delta.X;
                    this.transform.Y = this.elementStartPosition.Y + delta.Y;
                }
            };

        }

        Point elementStartPosition;
        Point mouseStartPosition;
        System.Drawing.Point _StartPosition;
        TranslateTransform transform = new TranslateTransform();
    }
}
