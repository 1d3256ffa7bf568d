/*
 * A user control that describes its shape as a rounded rectangle, centred on Position and rotated
 * about that point by PresentationAngle. The geometry is rebuilt from the current properties on
 * each read of ButtonGeometry and on each layout update, so changes show up on the next read or
 * layout pass.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ZalnoDor
{

    public partial class ShuttleButton : UserControl
    {   
        RectangleGeometry _buttonGeometry = new RectangleGeometry();
        public ShuttleButton()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// The values are stored before InitializeComponent, and no geometry exists until
        /// DrawButton runs.
        /// </summary>
        public ShuttleButton(int width, int height, int radius, double rotationAngle)
        {
            ButtonWidth = width;
            ButtonHeight = height;
             Radius = radius;
            PresentationAngle = rotationAngle;
            InitializeComponent();
        }

        public int ButtonIndex { get; set; }
        public Point Position { get; set; }
        public int ButtonWidth { get; set; }
        public int ButtonHeight { get; set; }
        public int Radius { get; set; }
        public double PresentationAngle { get; set; }
        
        public Geometry ButtonGeometry
        {
            get
            {
                DrawButton();
                return _buttonGeometry;
            }
        }

        
        public void DrawButton()
        {
            
            // Rotating about Position turns the button in place around its own centre.
            RotateTransform rotationTransform = new RotateTransform();
            rotationTransform.CenterX = Position.X;
            rotationTransform.CenterY = Position.Y;
            rotationTransform.Angle = PresentationAngle;
            
            // Integer division rounds the half size down, so a width of 25 spans X-12 to X+13.
            _buttonGeometry = new RectangleGeometry(new Rect(Position.X - ButtonWidth / 2, Position.Y - ButtonHeight / 2, ButtonWidth, ButtonHeight), Radius, Radius, rotationTransform);

        }

        private void ContentPresenter_LayoutUpdated(object sender, System.EventArgs e)
        {
            DrawButton();
        }
   }
}
