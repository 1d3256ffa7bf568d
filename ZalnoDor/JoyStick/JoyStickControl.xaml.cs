/*
 * Draws a joystick-style picture into a Canvas and turns mouse input over it into hover and
 * selection indices. Each redraw clears the Canvas and adds three layers in turn: a background
 * rectangle, two border circles with two small round buttons near the centre, and six round axis
 * controls on a ring. Each control drawn is recorded with its ellipse so the mouse handlers can
 * hit-test against the geometry of the last redraw. Hover, selection and the list of assigned
 * groups decide which colour group each circle is filled with and which icon bitmap it gets.
 * Geometry is computed from the explicit Width and Height when layout runs, so no control can be
 * hit before the first redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;
using Line = System.Windows.Shapes.Line;

namespace ZalnoDor.JoyStick
{
    /// <summary>
    /// Interaktionslogik für JoystickControl.xaml
    /// </summary>
    public partial class JoyStickControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Canvas that receives every layer on each redraw; its Width and Height also record the
        /// size the geometry was last computed for, which LayoutUpdated compares against.
        /// </summary>
        private Canvas _drawContext;

        /// <summary>
        /// Bits can be combined: UpAssigned | DownAssigned (value 3) makes DrawButtons place both
        /// icons on a button, 0 places none.
        /// </summary>
        [Flags]public enum ControlAssignStatus
        {
            Undefined = 0x0,
            UpAssigned = 0x1,
            DownAssigned = 0x2
        }

        /// <summary>
        /// Called by the CurrentSelectedIndex setter with the new value, only when the value
        /// changes and before the redraw.
        /// </summary>
        public delegate void NotifySelectedIndexChangedDelegate(int Index);
        public NotifySelectedIndexChangedDelegate NotifySelectedIndexChangedCB;

        public delegate void NotifyMouseOverIndexChangedDelegate(int Index);
        /// <summary>
        /// Declared with the selected-index delegate type, which has the same int signature; called
        /// by the CurrentMouseOverIndex setter, so a single mouse move can call it twice (once for
        /// the reset to -5000, once for the hit).
        /// </summary>
        public NotifySelectedIndexChangedDelegate NotifyMouseOverIndexChangedCB;

        /// <summary>
        /// Read by DrawButtons for the left button: DownAssigned adds the LeftImage icon on its
        /// left side, UpAssigned adds the RightImage icon on its right side; setting it does not
        /// redraw until the next Update.
        /// </summary>
        public ControlAssignStatus LeftButtonAssignState { get; set; }

        public ControlAssignStatus RightButtonAssignState { get; set; }

        /// <summary>
        /// The colour properties are read only while drawing, so a new colour appears with the next
        /// Update, not when it is set.
        /// </summary>
        public Color BackGroundColor { get; set; }

        public Color ForeGroundColor { get; set; }

        public Color SelectedColor { get; set; }

        public Color UnselectedColor { get; set; }

        public Color AssignedColor { get; set; }

        public Color HoveredColor { get; set; }

        /// <summary>
        /// The radii are all derived in ContentPresenter_LayoutUpdated from half the Width and stay
        /// zero until that has run once.
        /// </summary>
        private double RadiusOuterCircle { get; set; }

        private double RadiusInnerCircle { get; set; }


        private double RadiusButtonCircle { get; set; }

        private double RadiusControlCircle { get; set; }

        private double RadiusControlCenters { get; set; }

        /// <summary>
        /// Centre of the whole picture; the two small centres below sit on the same horizontal
        /// line, offset left and right of it.
        /// </summary>
        private System.Windows.Point center { get; set; }

        private System.Windows.Point leftSmallcenter { get; set; }

        private System.Windows.Point rightSmallcenter { get; set; }

        public Canvas DrawContext
        {
            get { return _drawContext; }
            set { _drawContext = value; }
        }

        /// <summary>
        /// Group ids passed to SetAssigned; it never holds a duplicate, and both draw methods look
        /// values up here to pick the assigned colour.
        /// </summary>
        private List<int> _assignedControls = new List<int>();

        /// <summary>
        /// Controls from the last redraw keyed by ControlIndex; entries are overwritten on every
        /// redraw, and the mouse handlers hit-test against them, so it is empty until the first
        /// Update.
        /// </summary>
        private Dictionary<int, RoundControl> _elementList = new Dictionary<int, RoundControl>();

        /// <summary>
        /// Was mit einem Userkontrol gemacht wird
        /// </summary>
        public enum ControlIndex : int
        {
            /// <summary>
            /// Undefined is the "nothing selected" value that _currentSelectedIndex starts with and
            /// that a click outside every control sets.
            /// </summary>
            Undefined = 5555,
            LeftButtonOnUp = 2001,
            RightButtonOnUp = 2002,

            XAxis_1 = 2011,
            XAxis_2 = 2012,
            YAxis_1 = 2021,
            YAxis_2 = 2022,
            ZAxis_1 = 2031,
            ZAxis_2 = 2032,

            LeftButtonOnDown = 3001,
            RightButtonOnDown = 3002,
        }

        /// <summary>
        /// Entscheidend ist der vorletzte Wert. Alle die den gleichen vorletzen Wert haben bilden die GruppIndex
        /// </summary>
        public enum GroupIndex : int 
        { 
            /// <summary>
            /// LeftButton and RightButton share the numbers 2001 and 2002 with
            /// ControlIndex.LeftButtonOnUp and RightButtonOnUp, which is why DrawButtons can
            /// compare a selected group or an assigned group against those ControlIndex values.
            /// </summary>
            Undefined = 5555, 
            LeftButton = 2001, 
            RightButton = 2002, 
            XAxis = 2003, 
            YAxis = 2004, 
            ZAxis = 2005 
        };

        /// <summary>
        /// Holds a group index, not a control index, because ContentPresenter_MouseDown stores the
        /// hit control's GroupIndex.
        /// </summary>
        private int _currentSelectedIndex = (int)ControlIndex.Undefined;

        public int CurrentSelectedIndex
        {
            get { return _currentSelectedIndex; }
            set
            {
                // Setting the same value again does nothing: no callback and no redraw.
                if (_currentSelectedIndex != value)
                {
                    _currentSelectedIndex = value;
                    if (NotifySelectedIndexChangedCB != null)
                        NotifySelectedIndexChangedCB(value);
                    Update();
                }
            }
        }

        /// <summary>
        /// -5000 means nothing is hovered; it matches no ControlIndex, so no circle gets the hover
        /// colour.
        /// </summary>
        private int _currentMouseOverIndex = -5000;

        public int CurrentMouseOverIndex
        {
            get { return _currentMouseOverIndex; }
            set 
            {
                // Unlike CurrentSelectedIndex this setter does not redraw;
                // ContentPresenter_MouseMove calls Update itself when the hover changes.
                if (_currentMouseOverIndex != value)
                {
                    _currentMouseOverIndex = value;
                    if (NotifyMouseOverIndexChangedCB != null)
                        NotifyMouseOverIndexChangedCB(value);
                }
            }
        }

        public JoyStickControl()
        {
            // DataContext is the control itself, so bindings resolve against its own properties;
            // it is set before InitializeComponent so they see it from the start.
            DataContext = this;
            // The Canvas exists before any layout event, so ContentPresenter_LayoutUpdated can
            // read its size on the first pass.
            _drawContext = new Canvas();
            InitializeComponent();
        }

        private void ContentPresenter_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The old value is kept because the property is reset to -5000 below; only a real
            // change between the two should cost a redraw.
            var OldMouseOverIndex = CurrentMouseOverIndex;

            CurrentMouseOverIndex = -5000;

                // Tests the bounding box of each ellipse, so the square corners outside a circle
                // also count; when boxes overlap, the last entry visited wins.
                foreach (var rc in _elementList)
                {
                    if (rc.Value.EllipseGeometry.Bounds.Contains(e.GetPosition(sender as UIElement)))
                    {
                        CurrentMouseOverIndex = rc.Key;
                    }
                }
            // Example: moving from the Y-up control (2021) to empty space gives 2021 vs -5000, so
            // the hover colour is removed by redrawing.
            if(CurrentMouseOverIndex != OldMouseOverIndex)
            {
                Update();
            }
        }

        private void ContentPresenter_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Resetting to Undefined first means a click outside every control clears the
            // selection; clicking the already selected control fires the callback and redraw
            // twice, Undefined and then the group again.
            CurrentSelectedIndex = (int)ControlIndex.Undefined;
            foreach (var rc in _elementList)
            {
                // Stores the group, not the control: clicking either X-axis circle selects XAxis
                // (2003), and DrawButtonControls then colours both circles of that group as
                // selected.
                if (rc.Value.EllipseGeometry.Bounds.Contains(e.GetPosition(sender as UIElement)))
                    CurrentSelectedIndex = rc.Value.GroupIndex;
            }

            base.OnGotFocus(e);
        }

        private void ContentPresenter_LayoutUpdated(object sender, EventArgs e)
        {
            // Uses the explicit Width and Height, not the rendered size, and recomputes only when
            // they differ from the Canvas size stored at the end of the last pass.
            if ((_drawContext.Width != Width) ||
                    (_drawContext.Height != Height))
            {
                // With the margin at 0 every margin term below is zero.
                var iMargin = 0;
                center = new System.Windows.Point((Width / 2) + iMargin, (Height / 2) + iMargin);

                // Everything scales from half the Width. Example with Width = Height = 200: centre
                // (100,100), outer 100, inner 50, ring of control centres 75, button radius 15,
                // axis-control radius 20.
                RadiusOuterCircle = (Width / 2) - (iMargin * 2);
                RadiusInnerCircle = RadiusOuterCircle * 0.5;
                RadiusControlCenters = RadiusOuterCircle * 0.75;

                RadiusButtonCircle = RadiusOuterCircle * 0.15;
                RadiusControlCircle = RadiusOuterCircle * 0.2;

                // Button centres sit 0.2 × outer radius left and right of the centre with radius
                // 0.15 × outer, so for outer 100 they are at x = 80 and 120 with edges at 95 and
                // 105, leaving a 10-unit gap.
                leftSmallcenter = new System.Windows.Point(center.X - (RadiusOuterCircle * 0.2), center.Y);
                rightSmallcenter = new System.Windows.Point(center.X + (RadiusOuterCircle * 0.2), center.Y);

                // Storing the size here is what stops the next layout pass from recomputing until
                // Width or Height changes.
                _drawContext.Width = this.Width;
                _drawContext.Height = this.Height;

                Update();
            }
        }

        /// <summary>
        /// Order sets stacking: each Canvas child added later is drawn on top, so the background is
        /// below the buttons, and the axis controls are topmost.
        /// </summary>
        private void Update()
        {
            _drawContext.Children.Clear();
            DrawBack();
            DrawButtons();
            DrawButtonControls();
        }

        /// <summary>
        /// Fills the full Width × Height rectangle with BackGroundColor, wrapped in a DrawingImage
        /// and an Image so it can be added to the Canvas as a child.
        /// </summary>
        public void DrawBack()
        {
            var gd = new GeometryDrawing();

            var rectG = new RectangleGeometry();
            rectG.Rect = new Rect(new System.Windows.Size(this.Width, this.Height));
            gd.Geometry = rectG;
            gd.Brush = new SolidColorBrush(BackGroundColor);

            var imageSource = new DrawingImage();
            var image = new Image();
            imageSource.Drawing = gd;
            image.Source = imageSource;
            _drawContext.Children.Add(image);

        }

        /// <summary>
        /// Draws the outer and inner border rings filled with ForeGroundColor, puts each of the two
        /// centre buttons into one colour group, adds icon images for the button assign states, and
        /// records both buttons for hit testing.
        /// </summary>
        private void DrawButtons()
        {
            var borderGroup = new GeometryGroup();
            var selectedGroup = new GeometryGroup();
            var unselectedGroup = new GeometryGroup();
            var assignedGroup = new GeometryGroup();
            var hoveredGroup = new GeometryGroup();

            var borderDrawing = new GeometryDrawing();
            borderDrawing.Geometry = borderGroup;
            borderDrawing.Brush = new SolidColorBrush(ForeGroundColor);
            borderDrawing.Pen = new System.Windows.Media.Pen(new SolidColorBrush(Colors.Transparent), 1);

            var selectedDrawing = new GeometryDrawing();
            selectedDrawing.Geometry = selectedGroup;
            selectedDrawing.Brush = new SolidColorBrush(SelectedColor);
            selectedDrawing.Pen = new System.Windows.Media.Pen(new SolidColorBrush(Colors.Transparent), 2);

            var unselectedDrawing = new GeometryDrawing();
            unselectedDrawing.Geometry = unselectedGroup;
            unselectedDrawing.Brush = new SolidColorBrush(UnselectedColor);
            unselectedDrawing.Pen = new System.Windows.Media.Pen(new SolidColorBrush(Colors.Transparent), 2);

            var assignedDrawing = new GeometryDrawing();
            assignedDrawing.Geometry = assignedGroup;
            assignedDrawing.Brush = new SolidColorBrush(AssignedColor);
            assignedDrawing.Pen = new System.Windows.Media.Pen(new SolidColorBrush(Colors.Transparent), 1);

            var hoveredDrawing = new GeometryDrawing();
            hoveredDrawing.Geometry = hoveredGroup;
            hoveredDrawing.Brush = new SolidColorBrush(HoveredColor);
            hoveredDrawing.Pen = new System.Windows.Media.Pen(new SolidColorBrush(AssignedColor), 1);

            // Drawings later in the group are painted over earlier ones; icon ImageDrawings are
            // appended further down, so they land above all the circles.
            var drawingGroup = new DrawingGroup();
            drawingGroup.Children.Add(borderDrawing);
            drawingGroup.Children.Add(selectedDrawing);
            drawingGroup.Children.Add(assignedDrawing);
            drawingGroup.Children.Add(hoveredDrawing);
            drawingGroup.Children.Add(unselectedDrawing);

            var outerGeo = new EllipseGeometry(this.center, RadiusOuterCircle, RadiusOuterCircle);
            var innerGeo = new EllipseGeometry(this.center, RadiusInnerCircle, RadiusInnerCircle);

            // Both buttons get the same two icon pairs: LeftImage is placed with CalcBoundsLeft
            // and RightImage with CalcBoundsRight inside the button's bounds.
            var leftButtonControl = new RoundControl(leftSmallcenter.X, leftSmallcenter.Y, RadiusButtonCircle);
            leftButtonControl.ControlIndex = (int)ControlIndex.LeftButtonOnUp;
            leftButtonControl.GroupIndex = (int)GroupIndex.LeftButton;
            leftButtonControl.LeftImage = new IconWrapper("ZalnoDor.Images.MoveDown_32_pressed.png", "ZalnoDor.Images.MoveDown_32_pressed_yellow.png");
            leftButtonControl.RightImage = new IconWrapper("ZalnoDor.Images.MoveUp_32_pressed.png", "ZalnoDor.Images.MoveUp_32_pressed_yellow.png");

            var rightButtonControl = new RoundControl(rightSmallcenter.X, rightSmallcenter.Y, RadiusButtonCircle);
            rightButtonControl.ControlIndex = (int)ControlIndex.RightButtonOnUp;
            rightButtonControl.GroupIndex = (int)GroupIndex.RightButton;
            rightButtonControl.LeftImage = new IconWrapper("ZalnoDor.Images.MoveDown_32_pressed.png", "ZalnoDor.Images.MoveDown_32_pressed_yellow.png");
            rightButtonControl.RightImage = new IconWrapper("ZalnoDor.Images.MoveUp_32_pressed.png", "ZalnoDor.Images.MoveUp_32_pressed_yellow.png");

            // Inner and outer circles share one group with the default nonzero fill, so the whole
            // outer disc, inner disc included, takes ForeGroundColor.
            borderGroup.Children.Add(innerGeo);
            borderGroup.Children.Add(outerGeo);

            // leftAssigned/rightAssigned become true only when a button lands in the assigned
            // colour group; hover and selection take precedence over assignment.
            bool leftAssigned = false;
            bool rightAssigned = false;

            bool leftHovered = false;
            bool rightHovered = false;

            // Priority per button: hovered, then selected, then assigned, then unselected; exactly
            // one branch adds the button's ellipse to a colour group.
            if(CurrentMouseOverIndex == (int)ControlIndex.LeftButtonOnUp)
            {
                hoveredGroup.Children.Add(leftButtonControl.EllipseGeometry);
                leftHovered = true;
            }
            else if (this.CurrentSelectedIndex == (int)ControlIndex.LeftButtonOnUp)
            {
                selectedGroup.Children.Add(leftButtonControl.EllipseGeometry);
                leftAssigned = false;
            }
            else if (_assignedControls.Contains((int)ControlIndex.LeftButtonOnUp))
            {
                assignedGroup.Children.Add(leftButtonControl.EllipseGeometry);
                leftAssigned = true;
            }
            else
            {
                unselectedGroup.Children.Add(leftButtonControl.EllipseGeometry);
            }

            if (CurrentMouseOverIndex == (int)ControlIndex.RightButtonOnUp)
            {
                hoveredGroup.Children.Add(rightButtonControl.EllipseGeometry);
                rightHovered = true;
            }
            else if (this.CurrentSelectedIndex == (int)ControlIndex.RightButtonOnUp)
            {
                selectedGroup.Children.Add(rightButtonControl.EllipseGeometry);
                rightAssigned = false;
            }
            else if (_assignedControls.Contains((int)ControlIndex.RightButtonOnUp))
            {
                assignedGroup.Children.Add(rightButtonControl.EllipseGeometry);
                rightAssigned = true;
            }
            else
            {
                unselectedGroup.Children.Add(rightButtonControl.EllipseGeometry);
            }

            //?? Keine Ahnung wie sich das früher geandert hat...
            if (leftAssigned)
            {
                // Assigned buttons show their icons with UnselectedBitmap, one icon for each set
                // bit of LeftButtonAssignState.
                if ((LeftButtonAssignState & ControlAssignStatus.DownAssigned) != 0)
                {
                    ImageDrawing leftImageDrawing = new ImageDrawing();
                    if (leftButtonControl.LeftImage != null)
                    {
                        leftImageDrawing.ImageSource = leftButtonControl.LeftImage.UnselectedBitmap;
                        leftImageDrawing.Rect = leftButtonControl.LeftImage.CalcBoundsLeft(leftButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(leftImageDrawing);
                    }
                }
                if ((LeftButtonAssignState & ControlAssignStatus.UpAssigned) != 0)
                {
                    ImageDrawing rightImageDrawing = new ImageDrawing();
                    if (leftButtonControl.RightImage != null)
                    {
                        rightImageDrawing.ImageSource = leftButtonControl.RightImage.UnselectedBitmap;
                        rightImageDrawing.Rect = leftButtonControl.RightImage.CalcBoundsRight(leftButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(rightImageDrawing);
                    }
                }
            }
            else if (!leftAssigned)
            {
                // Every other state (unselected, selected or hovered) shows the icons with
                // SelectedBitmap.
                if ((LeftButtonAssignState & ControlAssignStatus.DownAssigned) != 0)
                {
                    ImageDrawing leftImageDrawing = new ImageDrawing();
                    if (leftButtonControl.LeftImage != null)
                    {
                        leftImageDrawing.ImageSource = leftButtonControl.LeftImage.SelectedBitmap;
                        leftImageDrawing.Rect = leftButtonControl.LeftImage.CalcBoundsLeft(leftButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(leftImageDrawing);
                    }
                }
                if ((LeftButtonAssignState & ControlAssignStatus.UpAssigned) != 0)
                {
                    ImageDrawing rightImageDrawing = new ImageDrawing();
                    if (leftButtonControl.RightImage != null)
                    {
                        rightImageDrawing.ImageSource = leftButtonControl.RightImage.SelectedBitmap;
                        rightImageDrawing.Rect = leftButtonControl.RightImage.CalcBoundsRight(leftButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(rightImageDrawing);
                    }
                }

                // For a hovered button a second copy of each icon with UnselectedBitmap is
                // appended after the SelectedBitmap one and therefore covers it.
                if (leftHovered)
                {
                    if ((LeftButtonAssignState & ControlAssignStatus.DownAssigned) != 0)
                    {
                        ImageDrawing leftImageDrawing = new ImageDrawing();
                        if (leftButtonControl.LeftImage != null)
                        {
                            leftImageDrawing.ImageSource = leftButtonControl.LeftImage.UnselectedBitmap;
                            leftImageDrawing.Rect = leftButtonControl.LeftImage.CalcBoundsLeft(leftButtonControl.EllipseGeometry.Bounds);
                            drawingGroup.Children.Add(leftImageDrawing);
                        }
                    }
                    if ((LeftButtonAssignState & ControlAssignStatus.UpAssigned) != 0)
                    {
                        ImageDrawing rightImageDrawing = new ImageDrawing();
                        if (leftButtonControl.RightImage != null)
                        {
                            rightImageDrawing.ImageSource = leftButtonControl.RightImage.UnselectedBitmap;
                            rightImageDrawing.Rect = leftButtonControl.RightImage.CalcBoundsRight(leftButtonControl.EllipseGeometry.Bounds);
                            drawingGroup.Children.Add(rightImageDrawing);
                        }
                    }
                }
            }


            //?? Keine Ahnung wie sich das früher geandert hat...
            if (rightAssigned)
            {
                // Same icon logic as the left button, driven by RightButtonAssignState.
                if ((RightButtonAssignState & ControlAssignStatus.DownAssigned) != 0)
                {
                    ImageDrawing leftImageDrawing = new ImageDrawing();
                    if (rightButtonControl.LeftImage != null)
                    {
                        leftImageDrawing.ImageSource = rightButtonControl.LeftImage.UnselectedBitmap;
                        leftImageDrawing.Rect = rightButtonControl.LeftImage.CalcBoundsLeft(rightButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(leftImageDrawing);
                    }
                }
                if ((RightButtonAssignState & ControlAssignStatus.UpAssigned) != 0)
                {
                    ImageDrawing rightImageDrawing = new ImageDrawing();
                    if (rightButtonControl.RightImage != null)
                    {
                        rightImageDrawing.ImageSource = rightButtonControl.RightImage.UnselectedBitmap;
                        rightImageDrawing.Rect = rightButtonControl.RightImage.CalcBoundsRight(rightButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(rightImageDrawing);
                    }
                }
            }
            else if (!rightAssigned)
            {
                if ((RightButtonAssignState & ControlAssignStatus.DownAssigned) != 0)
                {
                    ImageDrawing leftImageDrawing = new ImageDrawing();
#pragma warning disable CS8602 // Dereferenzierung eines möglichen Nullverweises.
                    if (rightButtonControl.LeftImage != null)
                    {
                        leftImageDrawing.ImageSource = rightButtonControl.LeftImage.SelectedBitmap;
                        leftImageDrawing.Rect = rightButtonControl.LeftImage.CalcBoundsLeft(rightButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(leftImageDrawing);
                    }
                }
                if ((RightButtonAssignState & ControlAssignStatus.UpAssigned) != 0)
                {
                    ImageDrawing rightImageDrawing = new ImageDrawing();
                    if (rightButtonControl.RightImage != null)
                    {
                        rightImageDrawing.ImageSource = rightButtonControl.RightImage.SelectedBitmap;
                        rightImageDrawing.Rect = rightButtonControl.RightImage.CalcBoundsRight(rightButtonControl.EllipseGeometry.Bounds);
                        drawingGroup.Children.Add(rightImageDrawing);
                    }
                }
                if (rightHovered)
                {
                    if ((RightButtonAssignState & ControlAssignStatus.DownAssigned) != 0)
                    {
                        ImageDrawing leftImageDrawing = new ImageDrawing();
                        if (rightButtonControl.LeftImage != null)
                        {
                            leftImageDrawing.ImageSource = rightButtonControl.LeftImage.UnselectedBitmap;
                            leftImageDrawing.Rect = rightButtonControl.LeftImage.CalcBoundsLeft(rightButtonControl.EllipseGeometry.Bounds);
                            drawingGroup.Children.Add(leftImageDrawing);
                        }
                    }
                    if ((RightButtonAssignState & ControlAssignStatus.UpAssigned) != 0)
                    {
                        ImageDrawing rightImageDrawing = new ImageDrawing();
                        if (rightButtonControl.RightImage != null)
                        {
                            rightImageDrawing.ImageSource = rightButtonControl.RightImage.UnselectedBitmap;
                            rightImageDrawing.Rect = rightButtonControl.RightImage.CalcBoundsRight(rightButtonControl.EllipseGeometry.Bounds);
                            drawingGroup.Children.Add(rightImageDrawing);
                        }
                    }
                }
#pragma warning restore CS8602 // Dereferenzierung eines möglichen Nullverweises.
            }
            // Recorded after the drawing is built, so the mouse handlers always hit-test the
            // geometry of this redraw.
            _elementList[(int)ControlIndex.LeftButtonOnUp] = leftButtonControl;
            _elementList[(int)ControlIndex.RightButtonOnUp] = rightButtonControl;

            var imageSource = new DrawingImage();
            imageSource.Drawing = drawingGroup;
            var image = new Image();
            image.Source = imageSource;
            image.RenderSize = new Size(this.Width, this.Height);
            _drawContext.Children.Add(image);

        }

        /// <summary>
        /// Builds the six axis controls on a ring of radius circleRadius around the middle of the
        /// control. Example with centre (100,100) and circleRadius 75: Y at (100,25) and (100,175),
        /// X at (25,100) and (175,100).
        /// </summary>
        private List<RoundControl> CalcButtonControlPositions(double circleRadius, double controlRadius)
        {
            List<RoundControl> controllList = new List<RoundControl>();
            System.Windows.Point center = new System.Windows.Point(Width / 2, Height / 2);

            RoundControl yUp = new RoundControl(center.X, center.Y - circleRadius, controlRadius);
            yUp.ControlIndex = (int)ControlIndex.YAxis_1;
            yUp.GroupIndex = (int)GroupIndex.YAxis;
            yUp.IconWrapper = new IconWrapper("ZalnoDor.Images.arrow_up_selected.png", "ZalnoDor.Images.arrow_up.png");
            controllList.Add(yUp);

            RoundControl yDown = new RoundControl(center.X, center.Y + circleRadius, controlRadius);
            yDown.ControlIndex = (int)ControlIndex.YAxis_2;
            yDown.GroupIndex = (int)GroupIndex.YAxis;
            yDown.IconWrapper = new IconWrapper("ZalnoDor.Images.arrow_down_selected.png", "ZalnoDor.Images.arrow_down.png");
            controllList.Add(yDown);

            // 45° in radians; both diagonal controls are placed on this angle.
            var radian = 45.0 * (Math.PI / 180);

            // Offsets are rounded to whole units: for circleRadius 75, 75 × sin 45° ≈ 53.03 gives
            // 53 for both.
            var yLen = Math.Round(circleRadius * Math.Sin(radian));
            var xLen = Math.Round(circleRadius * Math.Cos(radian));

            // Upper-left diagonal, e.g. (47,47) for the example values.
            RoundControl zLeft = new RoundControl(center.X - xLen, center.Y - yLen, controlRadius);
            zLeft.ControlIndex = (int)ControlIndex.ZAxis_1;
            zLeft.GroupIndex = (int)GroupIndex.ZAxis;
            zLeft.IconWrapper = new IconWrapper("ZalnoDor.Images.circle_left_selected.png", "ZalnoDor.Images.circle_left.png");
            controllList.Add(zLeft);

            // Lower-right diagonal; xLen is used for both offsets, which equals yLen at 45°, so it
            // lands at (153,153) for the example values.
            RoundControl zRight = new RoundControl(center.X + xLen, center.Y + xLen, controlRadius);
            zRight.ControlIndex = (int)ControlIndex.ZAxis_2;
            zRight.GroupIndex = (int)GroupIndex.ZAxis;
            zRight.IconWrapper = new IconWrapper("ZalnoDor.Images.circle_right_selected.png", "ZalnoDor.Images.circle_right.png");
            controllList.Add(zRight);

            RoundControl xLeft = new RoundControl(center.X - circleRadius, center.Y, controlRadius);
            xLeft.ControlIndex = (int)ControlIndex.XAxis_1;
            xLeft.GroupIndex = (int)GroupIndex.XAxis;
            xLeft.IconWrapper = new IconWrapper("ZalnoDor.Images.arrow_left_selected.png", "ZalnoDor.Images.arrow_left.png");
            controllList.Add(xLeft);

            RoundControl xRight = new RoundControl(center.X + circleRadius, center.Y, controlRadius);
            xRight.ControlIndex = (int)ControlIndex.XAxis_2;
            xRight.GroupIndex = (int)GroupIndex.XAxis;
            xRight.IconWrapper = new IconWrapper("ZalnoDor.Images.arrow_right_selected.png", "ZalnoDor.Images.arrow_right.png");
            controllList.Add(xRight);

            return controllList;
        }

        /// <summary>
        /// Draws the six axis controls with their icons and records each in _elementList for hit
        /// testing.
        /// </summary>
        private void DrawButtonControls()
        {
            var borderGroup = new GeometryGroup();
            var unselectedGroup = new GeometryGroup();
            var assignedGroup = new GeometryGroup();
            var hoveredGroup = new GeometryGroup();
            var selectedGroup = new GeometryGroup();
            var drawingGroup = new DrawingGroup();

            var borderDrawing = new GeometryDrawing();
            borderDrawing.Geometry = borderGroup;
            borderDrawing.Brush = new SolidColorBrush(Colors.Transparent);
            borderDrawing.Pen = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Transparent, 2);

            var selectedDrawing = new GeometryDrawing();
            selectedDrawing.Geometry = selectedGroup;
            selectedDrawing.Brush = new SolidColorBrush(SelectedColor);
            selectedDrawing.Pen = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Transparent, 2);

            var assignedDrawing = new GeometryDrawing();
            assignedDrawing.Geometry = assignedGroup;
            assignedDrawing.Brush = new SolidColorBrush(AssignedColor);
            assignedDrawing.Pen = new System.Windows.Media.Pen(new SolidColorBrush(Colors.Transparent), 1);

            var hoveredDrawing = new GeometryDrawing();
            hoveredDrawing.Geometry = hoveredGroup;
            hoveredDrawing.Brush = new SolidColorBrush(HoveredColor);
            hoveredDrawing.Pen = new System.Windows.Media.Pen(new SolidColorBrush(AssignedColor), 1);

            var unselectedDrawing = new GeometryDrawing();
            unselectedDrawing.Geometry = unselectedGroup;
            unselectedDrawing.Brush = new SolidColorBrush(UnselectedColor);
            unselectedDrawing.Pen = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Transparent, 1);

            // Painting order is border, unselected, hovered, assigned, selected, so the selected
            // colour ends up on top wherever circles overlap.
            drawingGroup.Children.Add(borderDrawing);
            drawingGroup.Children.Add(unselectedDrawing);
            drawingGroup.Children.Add(hoveredDrawing);
            drawingGroup.Children.Add(assignedDrawing);
            drawingGroup.Children.Add(selectedDrawing);

            // Control centres lie on the ring at 0.75 × outer radius with radius 0.2 × outer, e.g.
            // 75 and 20 for outer 100.
            var originCircles = CalcButtonControlPositions(RadiusControlCenters, RadiusControlCircle);

            // A transparent rectangle over the whole control makes this drawing's bounds start at
            // (0,0) and span the full size, so the layer lines up with the background layer.
            var boundGeo = new RectangleGeometry();
            boundGeo.Rect = new Rect(new System.Windows.Size(this.Width, this.Height));
            borderGroup.Children.Add(boundGeo);

            foreach (var item in originCircles)
            {
                _elementList[item.ControlIndex] = item;
                ImageDrawing imageDrawing = new ImageDrawing();
                // Hover is matched per control (ControlIndex), but selection and assignment per
                // group: selecting XAxis colours both X circles, unless one of them is hovered.
                if (item.ControlIndex == this.CurrentMouseOverIndex)
                {
                    hoveredGroup.Children.Add(item.EllipseGeometry);
                    imageDrawing.ImageSource = item.IconWrapper.UnselectedBitmap;
                }
                else if (item.GroupIndex != this.CurrentSelectedIndex)
                {
                   // Only an unselected, unhovered control can take the assigned colour; its icon
                   // is UnselectedBitmap as in the plain unselected case.
                   if (_assignedControls.Contains(item.GroupIndex))
                    {
                        assignedGroup.Children.Add(item.EllipseGeometry);
                        imageDrawing.ImageSource = item.IconWrapper.UnselectedBitmap;
                    }
                    else
                    {
                        unselectedGroup.Children.Add(item.EllipseGeometry);
                        imageDrawing.ImageSource = item.IconWrapper.UnselectedBitmap;
                    }
                }
                else
                {
                    selectedGroup.Children.Add(item.EllipseGeometry);
                    // The selected state is the only case here that uses SelectedBitmap.
                    imageDrawing.ImageSource = item.IconWrapper.SelectedBitmap;
                }

                // The icon is centred in the ellipse bounds by CalcBoundsCenter and added after
                // all the colour drawings, so it sits above its circle.
                if (item.IconWrapper != null)
                {
                    imageDrawing.Rect = item.IconWrapper.CalcBoundsCenter(item.EllipseGeometry.Bounds);
                    drawingGroup.Children.Add(imageDrawing);
                }
            }
            var imageSource = new DrawingImage();
            imageSource.Drawing = drawingGroup;
            var image = new Image();
            image.Source = imageSource;
            _drawContext.Children.Add(image);
        }

        /// <summary>
        /// Returns a rectangle of the given size centred on drawRect. Example: drawRect
        /// (10,20,40,40) with Height 16 and Width 24 gives centre (30,40) and the result
        /// (18,32,24,16).
        /// </summary>
        public Rect CalcBounds(Rect drawRect, double Height, double Width)
        {
            double halfHeight = Height / 2.0;
            double halfWidth = Width / 2.0;

            double x = (drawRect.Left + drawRect.Width / 2);
            double y = (drawRect.Top + drawRect.Height / 2);

            return new Rect(x - halfWidth,
                y - halfHeight,
                Width, Height);
        }

        /// <summary>
        /// Adds the group id only if it is not already present and removes it when assigned is
        /// false (removing an absent id changes nothing); it redraws in every case.
        /// </summary>
        public void SetAssigned(int controlGroup, bool assigned)
        {
            if (assigned && !_assignedControls.Contains(controlGroup))
                _assignedControls.Add(controlGroup);
            else if (!assigned)
                _assignedControls.Remove(controlGroup);
            Update();
        }
    }
}
