/*
 * Models a circular control by its centre and radius, builds a matching EllipseGeometry on demand,
 * and carries icon wrappers for drawing it.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace ZalnoDor.JoyStick
{
    /// <summary>
    /// Interaction logic for RoundControl.xaml
    /// </summary>
    public partial class RoundControl
    {
        public RoundControl (double pos_x, double pos_y, double radius)
        {
            Radius = radius;
            Position = new Point (pos_x, pos_y);
            InitializeComponent ();
        }

        public IconWrapper IconWrapper { get; set;}
        public IconWrapper LeftImage { get; set; }
        public IconWrapper RightImage { get; set; }
        public int GroupIndex { get; set; }
        public int ControlIndex { get; set; }
        public Point Position { get; set;}
        public double Radius { get; set;}

        private EllipseGeometry _controlGeometry = new ();
        /// <summary>
        /// Every read rebuilds the ellipse from the current Position and Radius, so each read
        /// returns a new geometry object.
        /// </summary>
        public Geometry EllipseGeometry
        {
            get
            {
                DrawControl ();
                return _controlGeometry;
            }
        }
        public void DrawControl ()
        {
            _controlGeometry = new EllipseGeometry(new Point (Position.X, Position.Y), Radius, Radius);
        }

        /// <summary>
        /// Rebuilds the ellipse after each layout pass so the stored geometry follows Position and
        /// Radius.
        /// </summary>
        private void ContentPresenter_LayoutUpdated (object sender, System.EventArgs e)
        {
            DrawControl ();
        }
    }
}
