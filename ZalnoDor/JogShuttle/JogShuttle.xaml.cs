/*
 * Draws a square, round jog/shuttle panel onto a Canvas and turns mouse input over it into hover
 * and selection indices. Each redraw goes through Update, which clears the canvas and stacks three
 * images: a background rectangle, the ring with its two jog circles, and fifteen small shuttle
 * buttons placed along the ring. Each drawing pass records the geometry of each clickable element
 * in _elementList, keyed by its index, and the mouse handlers hit-test against those bounds. The
 * selected index, the hovered index and the assigned set are shared state that both drawing
 * methods read. Changing the selection or the assigned set triggers a redraw.
 */
using ZalnoDor.JoyStick;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Runtime.CompilerServices;

namespace ZalnoDor.JogShuttle
{
    /// <summary>
    /// Interaction logic for JogShuttleControl.xaml
    /// </summary>
    public partial class JogShuttleControl
    {

        /// <summary>
        /// The values lie far outside the shuttle button range of -7 to 7 and the -5000 no-hover
        /// marker, so jog keys, the undefined selection and shuttle indices can share one index
        /// space in _elementList and CurrentSelectedIndex.
        /// </summary>
        public enum ButtonIndex
        {
            Undefined = 5555,
            LeftJog = 1001,
            RightJog = 1002
        }

        /// <summary>
        /// Receives whether the left or right jog circle is now selected, plus the raw selected
        /// index, which for the side shuttle buttons is a signed step from 1 to 7 or -1 to -7.
        /// </summary>
        public delegate void NotifySelectedIndexChangedDelegate (bool LeftJogSelected, bool RightJogSelected, int ShuttleIndex);
        public NotifySelectedIndexChangedDelegate NotifySelectedIndexChangedCB;
        /// <summary>
        /// Receives -5000 when the pointer is over no element.
        /// </summary>
        public delegate void NotifyMouseOverIndexChangedDelegate (int Index);
        public NotifyMouseOverIndexChangedDelegate NotifyMouseOverIndexChangedCB;

        /// <summary>
        /// Indices are drawn in AssignedColor unless they are hovered or selected; SetAssigned
        /// keeps this list free of duplicates.
        /// </summary>
        private List<int> _assignedButtons = new();


        public JogShuttleControl ()
        {
            // Pointing the DataContext at the control itself makes bindings in the XAML resolve
            // against its own properties.
            DataContext = this;
            _drawContext = new ();
            InitializeComponent ();
        }
        public Color BackGroundColor {get ; set; }
        public Color ForeGroundColor { get; set; }
        public Color SelectedColor { get; set; }
        public Color UnselectedColor { get; set; }
        public Color AssignedColor { get; set; }
        public Color HoveredColor { get; set; }

        /// <summary>
        /// These geometry values are derived from Width in ContentPresenter_LayoutUpdated and stay
        /// zero until the first layout pass that changes the size.
        /// </summary>
        private double RadiusOuterCircle { get; set; }
        private double RadiusInnerCircle { get; set; }
        private double RadiusSmallCircle { get; set; }
        private double RadiusButtonCenters { get; set; }
        private Point center { get; set; }
        private Point leftSmallcenter { get; set; }
        private Point rightSmallcenter { get; set; }
        /// <summary>
        /// This is the number of buttons on each side of the top button, so with both mirrored
        /// sides and the top button, 15 shuttle buttons are drawn.
        /// </summary>
        public static int JogButtonCount
        {
            get
            {
                return 7;
            }
        }
        public Canvas JogShuttleDrawContext 
        {
            get
            {
                return _drawContext;
            }
            set { _drawContext = value; } 
        }

        /// <summary>
        /// Maps an element index to the geometry last drawn for it; DrawCircles and
        /// DrawShuttleButtons fill it and the mouse handlers read it. Entries are overwritten,
        /// never removed.
        /// </summary>
        private Dictionary<int, Geometry> _elementList = new();
        private int _currentSelectedIndex = (int)ButtonIndex.Undefined;
        /// <summary>
        /// -5000 marks "nothing hovered" and matches no key in _elementList.
        /// </summary>
        private int _currentMouseOverIndex = -5000;
        public int CurrentSelectedIndex
        {
            get { return _currentSelectedIndex; }
            // Only a real change notifies and redraws. The callback runs before Update, so a
            // handler sees the new index while the old picture is still on screen.
            set
            {
                if (_currentSelectedIndex != value)
                {
                    _currentSelectedIndex = value;
                    if (NotifySelectedIndexChangedCB != null)
                    {
                        NotifySelectedIndexChangedCB.Invoke (
                            (_currentSelectedIndex == (int)ButtonIndex.LeftJog),
                            (_currentSelectedIndex == (int)ButtonIndex.RightJog),
                            _currentSelectedIndex);
                    }
                    Update ();
                }
            }

        }
        public int CurrentMouseOverIndex
        {
            get { return _currentMouseOverIndex; }
            // Unlike the selection, this setter does not redraw; ContentPresenter_MouseMove
            // decides whether to call Update.
            set
            {
                if (_currentMouseOverIndex != value)
                {
                    _currentMouseOverIndex = value;
                    if (NotifyMouseOverIndexChangedCB != null)
                    {
                        NotifyMouseOverIndexChangedCB.Invoke (_currentMouseOverIndex);
                    }
                }
            }

        }


        /// <summary>
        /// Runs after every layout pass; comparing the canvas size with the control size limits the
        /// recalculation to actual size changes.
        /// </summary>
        private void ContentPresenter_LayoutUpdated (object sender, EventArgs e)
        {
            if ((this._drawContext.Width != this.Width) ||
                (this._drawContext.Height != this.Height))
            {
                // Forces the control to be square by copying Width into Height, so every radius
                // can come from Width alone.
                if (this.Width != this.Height)
                {
                    this.Height = this.Width;
                }
                // For Width 200: outer radius 100 and inner radius 60. Button centres lie on
                // radius 80, halfway across the ring. The jog circles have radius 20 and are
                // centred at x 70 and 130, so both sit inside the inner disc.
                center = new Point (this.Width / 2.0, this.Height / 2.0);
                RadiusOuterCircle = this.Width / 2.0;
                RadiusInnerCircle = RadiusOuterCircle * 0.6;
                RadiusButtonCenters = RadiusOuterCircle * 0.8;
                RadiusSmallCircle = RadiusOuterCircle * 0.2;
                leftSmallcenter = new Point (center.X - (RadiusOuterCircle * 0.3), center.Y);
                rightSmallcenter = new Point (center.X + (RadiusOuterCircle * 0.3), center.Y);

                this._drawContext.Width = this.Width;
                this._drawContext.Height = this.Height;
                Update ();

            }
        }

        /// <summary>
        /// Rebuilds the whole picture from the current state in back-to-front order; each image
        /// added later covers the earlier ones.
        /// </summary>
        public void Update ()
        {
            if (this._drawContext != null)
            {
                _drawContext.Children.Clear ();


                DrawBack ();
                DrawCircles ();
                DrawShuttleButtons ();
            }
        }

        /// <summary>
        /// Total angle spread across both sides of the top button. At its default of 0, every side
        /// button lands at the top of the ring.
        /// </summary>
        public Int32 ButtonRangeDegrees { get; set; }
        /// <summary>
        /// Paints the full control area in BackGroundColor as the bottom layer.
        /// </summary>
        public void DrawBack ()
        {
            GeometryDrawing drawing = new ();

            RectangleGeometry rectangle = new ();
            rectangle.Rect = new Rect (new Size (this.Width, this.Height));
            drawing.Geometry = rectangle;
            drawing.Brush = new SolidColorBrush (this.BackGroundColor);
            DrawingImage geometryImage = new ();
            geometryImage.Drawing = drawing;
            var image = new Image();
            image.Source = geometryImage;
            _drawContext.Children.Add (image);
        }

        /// <summary>
        /// Draws the ring and the two jog circles, colours each circle by its state, overlays the
        /// icons, and registers both circles for hit-testing.
        /// </summary>
        private void DrawCircles ()
        {

            // outerGeo gets both the inner and the outer ellipse. GeometryGroup's default EvenOdd
            // fill rule leaves the inner disc unfilled, which produces a ring.
            GeometryGroup outerGeo = new ();
            GeometryGroup selectedGeo = new ();
            GeometryGroup assignedGeo = new ();
            GeometryGroup unselected = new ();

            GeometryGroup hoveredGeo = new ();
            GeometryDrawing backgroundDrawing = new ();

            backgroundDrawing.Geometry = outerGeo;
            backgroundDrawing.Brush = new SolidColorBrush (this.ForeGroundColor);
            backgroundDrawing.Pen = new Pen (new SolidColorBrush (Colors.Transparent), 1);

            GeometryDrawing selectedDrawing = new ();
            selectedDrawing.Geometry = selectedGeo;
            selectedDrawing.Brush = new SolidColorBrush (SelectedColor);
            selectedDrawing.Pen = new Pen (new SolidColorBrush (Colors.Transparent), 2);
            

            GeometryDrawing assignedDrawing = new ();
            assignedDrawing.Geometry = assignedGeo;
            assignedDrawing.Brush = new SolidColorBrush (AssignedColor);
            assignedDrawing.Pen = new Pen (new SolidColorBrush (Colors.Transparent), 1);

            GeometryDrawing unselectedDrawing = new ();
            unselectedDrawing.Geometry = unselected;
            unselectedDrawing.Brush = new SolidColorBrush (UnselectedColor);
            unselectedDrawing.Pen = new Pen (new SolidColorBrush(Colors.Transparent),2);

            GeometryDrawing hoveredDrawing = new ();
            hoveredDrawing.Geometry = hoveredGeo;
            hoveredDrawing.Brush = new SolidColorBrush (HoveredColor);
            hoveredDrawing.Pen = new Pen (new SolidColorBrush (this.AssignedColor), 1);

            // The order of Children sets the paint order: the ring first, then the state fills;
            // the icon drawings added afterwards sit above all fills.
            DrawingGroup drawing = new ();
            drawing.Children.Add (backgroundDrawing);
            drawing.Children.Add (selectedDrawing);
            drawing.Children.Add (assignedDrawing);
            drawing.Children.Add (hoveredDrawing);
            drawing.Children.Add (unselectedDrawing);


            EllipseGeometry ellipse = new EllipseGeometry (center, RadiusOuterCircle, RadiusOuterCircle);
            EllipseGeometry inner = new EllipseGeometry (center, RadiusInnerCircle, RadiusInnerCircle);
            RoundControl leftControl = new RoundControl (this.leftSmallcenter.X, this.leftSmallcenter.Y, RadiusSmallCircle);
            leftControl.ControlIndex = (int)ButtonIndex.LeftJog;
            RoundControl rightControl = new RoundControl (this.rightSmallcenter.X, this.rightSmallcenter.Y, this.RadiusSmallCircle);
            rightControl.ControlIndex = (int)ButtonIndex.RightJog;
            
            leftControl.IconWrapper = new IconWrapper (
                @"ZalnoDor.Images.circle_left_selected.png",
                @"ZalnoDor.Images.circle_left.png" );

            rightControl.IconWrapper = new IconWrapper (
                @"ZalnoDor.Images.circle_right_selected.png",
                @"ZalnoDor.Images.circle_right.png" );

            outerGeo.Children.Add (inner);
            outerGeo.Children.Add (ellipse);
            System.Windows.Media.ImageDrawing leftImageDrawing = new ();
            // Each jog circle goes into exactly one state group, checked in this order: hover,
            // selection, assignment, then plain. A hovered circle that is also selected therefore
            // shows HoveredColor.
            if (CurrentMouseOverIndex == (int)ButtonIndex.LeftJog)
            {
                leftImageDrawing.ImageSource = leftControl.IconWrapper.UnselectedBitmap;
                leftImageDrawing.Rect = leftControl.IconWrapper.CalcBoundsCenter(leftControl.EllipseGeometry.Bounds);
                hoveredGeo.Children.Add (leftControl.EllipseGeometry);
            }
            else if (CurrentSelectedIndex == (int)ButtonIndex.LeftJog)
            {
                selectedGeo.Children.Add (leftControl.EllipseGeometry);
                if (leftControl.IconWrapper != null)
                {
                    leftImageDrawing.ImageSource = leftControl.IconWrapper.SelectedBitmap;
                    leftImageDrawing.Rect = leftControl.IconWrapper.CalcBoundsCenter(leftControl.EllipseGeometry.Bounds);
                    drawing.Children.Add(leftImageDrawing);
                }
            }
            else if (_assignedButtons.Contains ((int)ButtonIndex.LeftJog))
            {
                leftImageDrawing.ImageSource = leftControl.IconWrapper.UnselectedBitmap;
                leftImageDrawing.Rect = leftControl.IconWrapper.CalcBoundsCenter(leftControl.EllipseGeometry.Bounds);
                assignedGeo.Children.Add (leftControl.EllipseGeometry);
            }
            else 
            {
                leftImageDrawing.ImageSource = leftControl.IconWrapper.UnselectedBitmap;
                leftImageDrawing.Rect = leftControl.IconWrapper.CalcBoundsCenter(leftControl.EllipseGeometry.Bounds);
                unselected.Children.Add (leftControl.EllipseGeometry);
            }

            if (leftControl.IconWrapper != null)
            {
                drawing.Children.Add(leftImageDrawing);
            }

            ImageDrawing rightImageDrawing = new();
            if (CurrentMouseOverIndex == (int)ButtonIndex.RightJog)
            {
                rightImageDrawing.ImageSource = rightControl.IconWrapper.UnselectedBitmap;
                rightImageDrawing.Rect = rightControl.IconWrapper.CalcBoundsCenter(rightControl.EllipseGeometry.Bounds);
                hoveredGeo.Children.Add (rightControl.EllipseGeometry);
            }
            else if (CurrentSelectedIndex == (int)ButtonIndex.RightJog)
            {
                selectedGeo.Children.Add (rightControl.EllipseGeometry);
                if (rightControl.IconWrapper != null)
                {
                    rightImageDrawing.ImageSource = rightControl.IconWrapper.SelectedBitmap;
                    rightImageDrawing.Rect = rightControl.IconWrapper.CalcBoundsCenter(rightControl.EllipseGeometry.Bounds);
                    drawing.Children.Add(rightImageDrawing);
                }
            }
            else if (_assignedButtons.Contains ((int)ButtonIndex.RightJog))
            {
                rightImageDrawing.ImageSource = rightControl.IconWrapper.UnselectedBitmap;
                rightImageDrawing.Rect = rightControl.IconWrapper.CalcBoundsCenter(rightControl.EllipseGeometry.Bounds);
                assignedGeo.Children.Add (rightControl.EllipseGeometry);
            }
            else 
            {
                rightImageDrawing.ImageSource = rightControl.IconWrapper.UnselectedBitmap;
                rightImageDrawing.Rect = rightControl.IconWrapper.CalcBoundsCenter(rightControl.EllipseGeometry.Bounds);
                unselected.Children.Add (rightControl.EllipseGeometry);
            }

            if (rightControl.IconWrapper != null)
            {
                drawing.Children.Add(rightImageDrawing);
            }

            // The EllipseGeometry getter builds a fresh ellipse, but with the same centre and
            // radius as the drawn one, so its bounds match what is on screen.
            _elementList [(int)ButtonIndex.LeftJog] = leftControl.EllipseGeometry;
            _elementList [(int)ButtonIndex.RightJog] = rightControl.EllipseGeometry;




            DrawingImage outerImage = new ();
            outerImage.Drawing = drawing;
            Image image = new ();

            image.Source = outerImage;
            image.RenderSize = new Size (this.Width, this.Height);

            _drawContext.Children.Add (image);
        }


        /// <summary>
        /// Lays out the top button plus JogButtonCount mirrored pairs on a circle of the given
        /// radius. Angles are measured from straight up, so the pair at angle a sits at (cx + r·sin
        /// a, cy − r·cos a) and (cx − r·sin a, cy − r·cos a).
        /// </summary>
        private List<ShuttleButton> CalcShuttleButtonPositions (double circleRadius, Size buttonSize)
        {
            List<ShuttleButton> buttons = new ();
            Point circleCenter = new Point (Width / 2.0, Height / 2.0);
            // The top button is slightly wider and flatter than the side buttons and sits 4 pixels
            // above the circle of button centres.
            ShuttleButton topButton = new () {
                ButtonWidth = (int)buttonSize.Width + 4,
                ButtonHeight = (int)buttonSize.Height - 2,
                Position = new Point (Width / 2.0, circleCenter.Y - circleRadius - 4),
                PresentationAngle = 90,
                Radius = 4
            };
            buttons.Add (topButton);
            // Example: ButtonRangeDegrees 140 gives 140 / 2 / 7 = 10 degrees per button, so the
            // pairs sit at 10, 20, … 70 degrees on either side of the top.
            double degreesPerButton = this.ButtonRangeDegrees / 2.0 / JogButtonCount; //divide by two because we have two knobs
            // Converts degrees to radians (multiply by 2π and divide by 360) for Math.Sin and
            // Math.Cos.
            double radiansPerButton = degreesPerButton * 2 * Math.PI / 360;
            double currentAngleRadians = radiansPerButton;
            double currentAngleDegrees = degreesPerButton;
            for (int t = 0; t < JogButtonCount; t++)
            {
                // Because angles start at straight up, sine gives the horizontal offset and cosine
                // the vertical offset. Example: r 80 at 10 degrees gives X = round(13.89) = 14 and
                // Y = round(78.78) = 79.
                int X = (int)Math.Round (circleRadius * Math.Sin (currentAngleRadians));
                int Y = (int)Math.Round (circleRadius * Math.Cos (currentAngleRadians));

                ShuttleButton pos = new ();
                ShuttleButton neg = new ();

                pos.Radius = 4;
                neg.Radius = 4;
                pos.ButtonWidth = (int)buttonSize.Width;
                pos.ButtonHeight = (int)buttonSize.Height;
                neg.ButtonHeight = (int)buttonSize.Height;
                neg.ButtonWidth = (int)buttonSize.Width;

                Point p = new ();
                Point n = new ();
                p.X = circleCenter.X + X;
                // Y is subtracted because screen y grows downward, which keeps the buttons on the
                // upper half of the ring.
                p.Y = circleCenter.Y - Y;
                n.X = circleCenter.X - X;
                n.Y = circleCenter.Y - Y;
                pos.Position = p;
                neg.Position = n;
                // The tilt follows the button's angle: 100 degrees on the right and 80 on the left
                // for the first pair at 10 degrees.
                pos.PresentationAngle = 90 + currentAngleDegrees;
                neg.PresentationAngle = 90 - currentAngleDegrees;
                // Right-side buttons get indices 1 to 7 moving away from the top; their left
                // mirrors get -1 to -7.
                pos.ButtonIndex = t + 1;
                neg.ButtonIndex = pos.ButtonIndex * -1;
                buttons.Add (pos);
                buttons.Add (neg);
                currentAngleRadians += radiansPerButton;
                currentAngleDegrees += degreesPerButton;
            }
            return buttons;
        }

        /// <summary>
        /// Draws the shuttle buttons in state colours and records each one's geometry in
        /// _elementList for the mouse handlers.
        /// </summary>
        private void DrawShuttleButtons ()
        {
            GeometryGroup inactiveGeo = new ();
            GeometryGroup activeGeo = new ();
            GeometryGroup assignedGeo = new ();
            GeometryGroup hoveredGeo = new ();
            GeometryGroup selectedGeo = new ();

            DrawingGroup drawing = new ();

            GeometryDrawing inactiveDrawing = new ();
            inactiveDrawing.Geometry = inactiveGeo;
            inactiveDrawing.Brush = new SolidColorBrush (Colors.Transparent);
            inactiveDrawing.Pen = new System.Windows.Media.Pen (Brushes.Transparent, 2);

            GeometryDrawing selectedDrawing = new ();
            selectedDrawing.Geometry = selectedGeo;
            selectedDrawing.Brush = new SolidColorBrush (SelectedColor);
            selectedDrawing.Pen = new System.Windows.Media.Pen (Brushes.Transparent, 2);

            GeometryDrawing assignedDrawing = new ();
            assignedDrawing.Geometry = assignedGeo;
            assignedDrawing.Brush = new SolidColorBrush (AssignedColor);
            assignedDrawing.Pen = new System.Windows.Media.Pen (Brushes.Transparent, 2);

            GeometryDrawing hoverdDrawing = new ();
            hoverdDrawing.Geometry = hoveredGeo;
            hoverdDrawing.Brush = new SolidColorBrush (HoveredColor);
            hoverdDrawing.Pen = new Pen (new SolidColorBrush (AssignedColor), 1);



            GeometryDrawing activeDrawing = new ();
            activeDrawing.Geometry = activeGeo;
            activeDrawing.Brush = new SolidColorBrush (UnselectedColor);
            activeDrawing.Pen = new System.Windows.Media.Pen (Brushes.Transparent, 1);


            // The paint order runs transparent frame, plain, hovered, assigned, selected.
            drawing.Children.Add (inactiveDrawing);
            drawing.Children.Add (activeDrawing);
            drawing.Children.Add (hoverdDrawing);
            drawing.Children.Add (assignedDrawing);
            drawing.Children.Add (selectedDrawing);

            List<ShuttleButton> shuttleButtons = CalcShuttleButtonPositions (this.RadiusButtonCenters, new Size(15, 10));
            // This transparent, control-sized rectangle keeps the drawing's bounds starting at 0,0
            // and spanning the whole control. The button image therefore lines up with the canvas
            // coordinates the mouse handlers test against.
            RectangleGeometry controlRectangle = new ();
            controlRectangle.Rect = new Rect (new Size (this.Width,this.Height));

            inactiveGeo.Children.Add (controlRectangle);

            foreach (ShuttleButton button in shuttleButtons)
            {
                // The same priority applies as for the jog circles: hover wins over selection, and
                // selection wins over assignment.
                if (button.ButtonIndex == this.CurrentMouseOverIndex)
                {
                    hoveredGeo.Children.Add (button.ButtonGeometry);
                }
                else if (button.ButtonIndex == this.CurrentSelectedIndex)
                {
                    selectedGeo.Children.Add (button.ButtonGeometry);
                     _elementList [button.ButtonIndex] = button.ButtonGeometry;
                }
                else
                {

                    if (_assignedButtons.Contains (button.ButtonIndex))
                    {
                        assignedGeo.Children.Add (button.ButtonGeometry);
                    }
                    else
                    {
                        activeGeo.Children.Add (button.ButtonGeometry);

                    }
                    _elementList [button.ButtonIndex] = button.ButtonGeometry;
                }
            }
            DrawingImage inactiveImage = new();
            inactiveImage.Drawing = drawing;
            Image image = new Image();
            // Freezing makes the finished image unmodifiable. The next Update builds new images
            // anyway.
            inactiveImage.Freeze ();
            image.Source = inactiveImage;
            _drawContext.Children.Add (image);
        }
        private Canvas _drawContext;

        /// <summary>
        /// Tests the pointer against each element's rectangular Bounds, not its exact shape. With
        /// no break, the last matching entry in the enumeration wins. Setting -5000 first means the
        /// hover callback may fire with -5000 before it fires with the hit key.
        /// </summary>
        private void ContentPresenter_MouseMove (object sender, MouseEventArgs e)
        {
            int old = CurrentMouseOverIndex;
            CurrentMouseOverIndex = -5000;
            foreach (var item in _elementList)
            {
                if (item.Value.Bounds.Contains (e.GetPosition (sender as UIElement)))
                {
                    CurrentMouseOverIndex = item.Key;
                }
            }
            // Redraws only when the hovered element actually changed, not on every pointer move.
            if (CurrentMouseOverIndex != old)
            {
                Update ();
            }
        }

        private void ContentPresenter_MouseDown (object sender, MouseButtonEventArgs e)
        {
            // Resetting to Undefined first means a click that hits no element clears the
            // selection.
            CurrentSelectedIndex = (int)ButtonIndex.Undefined;
            foreach (var item in _elementList)
            {
                if (item.Value.Bounds.Contains (e.GetPosition (sender as UIElement)))
                {
                    CurrentSelectedIndex = item.Key;
                }
            }
            this.OnGotFocus (e);
        }


        /// <summary>
        /// Adds an index only if it is absent and removes it when assigned is false; removing an
        /// absent index changes nothing. Redraws in every case.
        /// </summary>
        public void SetAssigned (int buttonIndex, bool assigned)
        {
            if (assigned && !_assignedButtons.Contains (buttonIndex))
            {
                _assignedButtons.Add (buttonIndex);
            }
            else if (!assigned)
            {
                _assignedButtons.Remove (buttonIndex);
            }
            Update ();
        }
    }
}
