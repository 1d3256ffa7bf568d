/*
 * Turns mouse drags inside a round container into pan and tilt commands for a camera, raised
 * through ExecutePTZCommand with a speed scaled to MaxSpeed. The template supplies the container
 * Canvas and a Thumb knob; once the control is loaded, InitSize derives the radii that all later
 * geometry depends on. Mouse down, move and up feed RunJoystick, which first turns the raw pointer
 * position into commands through PositionChanged, then places the knob inside the circle and
 * confines the cursor through the Win32 ClipCursor call. PositionChanged sends each axis at most
 * once per 75 ms, and a DispatcherTimer resends the latest off-centre position so that a throttled
 * move is still sent. Releasing the mouse recentres the knob, releases the cursor clip and raises
 * PanStop and TiltStop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// All three parts must be present in the template: OnApplyTemplate uses them without a null
    /// check, so a missing part throws and the control is left unwired.
    /// </summary>
    [TemplatePart(Name = PART_VIEWBOX, Type = typeof(Viewbox))]
    [TemplatePart(Name = PART_JOYSTICK_CONTAINER, Type = typeof(Canvas))]
    [TemplatePart(Name = PART_JOYSTICK, Type = typeof(Thumb))]
    public class PTZJoystick : Control
    {
        private const string PART_VIEWBOX = "PART_PTZJoystick_Viewbox";
        private const string PART_JOYSTICK_CONTAINER = "PART_PTZJoystick_JoystickContainer";
        private const string PART_JOYSTICK = "PART_PTZJoystick_Joystick";

        /// <summary>
        /// Shared by the ClipCursor property callback, RunJoystick and the mouse-up handler; its
        /// enabled flag follows the ClipCursor property.
        /// </summary>
        private ClipCursorHelper _clipHelper = new ClipCursorHelper();

        private string _controlName = "PTZJoystick";

        private Viewbox _viewbox = null;
        private Canvas _joystickContainer = null;
        private Thumb _joystick = null;

        /// <summary>
        /// Half the container width. It is the centre coordinate on both axes and the rest point
        /// that produces no pan or tilt command.
        /// </summary>
        private double _joystickContainerRadius = 0;

        private Point _pJoystickContainerRadius;
        private Point _pJoystickRadius;

        /// <summary>
        /// Container radius minus knob radius, so a knob centred anywhere on this circle stays
        /// fully inside the container.
        /// </summary>
        private double _radius = 0;

        /// <summary>
        /// In milliseconds: the minimum gap between two commands on the same axis, and also the
        /// resend timer interval.
        /// </summary>
        private int _changeStep = 75;

        private bool _mouseDown = false;

        /// <summary>
        /// These start at DateTime.MinValue, so the first position on each axis always passes the
        /// throttle check.
        /// </summary>
        private DateTime _lastXPosChanged;
        private DateTime _lastYPosChanged;

        private DispatcherTimer _resendTimer = null;
        /// <summary>
        /// The latest position given to PositionChanged; the resend timer sends it again if the
        /// mouse is still down when the timer fires.
        /// </summary>
        private Point _resendPos;

        /// <summary>
        /// Only ActualWidth is read, so the container is treated as a square whose width is the
        /// circle's diameter.
        /// </summary>
        private double _joystickContainerDiameter
        {
            get
            {
                return this._joystickContainer.ActualWidth;
            }
        }

        private double _viewboxDiameter
        {
            get
            {
                return this._viewbox.ActualWidth;
            }
        }

        #region PTZCommand
        public enum PTZCommand
        {
            PanLeft,
            PanRight,
            PanStop,
            TiltUp,
            TiltDown,
            TiltStop,
            ZoomIn,
            ZoomOut,
            ZoomStop
        }

        /// <summary>
        /// Carries a single command. Stop commands are built with the one-argument constructor and
        /// leave Speed null.
        /// </summary>
        public class PTZCommandEventArgs : EventArgs
        {
            public PTZCommand Command;
            public int? Speed;

            public PTZCommandEventArgs(PTZCommand Command)
            {
                this.Command = Command;
                this.Speed = null;
            }

            public PTZCommandEventArgs(PTZCommand Command, int Speed)
            {
                this.Command = Command;
                this.Speed = Speed;
            }

            /// <summary>
            /// Returns a composite format template. Moving commands put the speed in {0} and the
            /// camera number in {1}; stop commands put the camera in {0}. With Full false, moving
            /// commands keep only the speed and stop commands have no placeholder.
            /// </summary>
            private string CommandAsActionString(bool Full = true)
            {
                switch (this.Command)
                {
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.PanLeft:
                        return Full ? "PanLeft (Speed: {0}, Camera: {1})" : "PanLeft (Speed: {0})";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.PanRight:
                        return Full ? "PanRight (Speed: {0}, Camera: {1})" : "PanRight (Speed: {0})";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.PanStop:
                        return Full ? "PanStop (Camera: {0})" : "PanStop ()";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.TiltUp:
                        return Full ? "TiltUp (Speed: {0}, Camera: {1})" : "TiltUp (Speed: {0})";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.TiltDown:
                        return Full ? "TiltDown (Speed: {0}, Camera: {1})" : "TiltDown (Speed: {0})";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.TiltStop:
                        return Full ? "TiltStop (Camera: {0})" : "TiltStop ()";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.ZoomIn:
                        return Full ? "ZoomIn (Speed: {0}, Camera: {1})" : "ZoomIn (Speed: {0})";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.ZoomOut:
                        return Full ? "ZoomOut (Speed: {0}, Camera: {1})" : "ZoomOut (Speed: {0})";
                    case Ellevia.Components.WPF.PTZJoystick.PTZCommand.ZoomStop:
                        return Full ? "ZoomStop (Camera: {0})" : "ZoomStop ()";
                    default:
                        return string.Empty;
                }
            }

            /// <summary>
            /// Fills in the speed when one is set; for example, PanLeft at speed 127 gives "PanLeft
            /// (Speed: 127)".
            /// </summary>
            public string AsActionString()
            {
                string cmd = CommandAsActionString(false);
                return Speed.HasValue ? string.Format( cmd, Speed.Value) : cmd;
            }

            /// <summary>
            /// With a speed, PanLeft at 127 for camera 3 gives "PanLeft (Speed: 127, Camera: 3)";
            /// without a speed, the camera number fills {0}, as in "PanStop (Camera: 3)".
            /// </summary>
            public string AsActionString(int GlobalNumber)
            {
                string cmd = CommandAsActionString(true);
                return Speed.HasValue ? string.Format(cmd, Speed.Value, GlobalNumber) : string.Format(cmd, GlobalNumber);
            }
        }
        #endregion

        #region ClipCursorHelper Class
        /// <summary>
        /// Wraps the user32 ClipCursor call. Passing a rectangle confines the system cursor to it,
        /// and passing a null pointer removes the confinement.
        /// </summary>
        private class ClipCursorHelper
        {
            [DllImport("user32.dll")]
            private static extern void ClipCursor(
                  ref System.Drawing.Rectangle rect
                  );

            [DllImport("user32.dll")]
            private static extern void ClipCursor(
                IntPtr rect
                );

            public bool IsEnabled
            {
                get;
                private set;
            }

            internal ClipCursorHelper()
            {
                IsEnabled = true;
            }

            /// <summary>
            /// Coordinates are truncated to whole pixels, and nothing happens while the helper is
            /// disabled.
            /// </summary>
            internal void ClipCursor(Rect rect)
            {
                if (IsEnabled)
                {
                    System.Drawing.Rectangle r = new System.Drawing.Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height);
                    ClipCursor(ref r);
                }
            }

            /// <summary>
            /// The force flag lets Disable release an active clip even though IsEnabled has already
            /// been cleared.
            /// </summary>
            internal void Stop(bool force = false)
            {
                if (IsEnabled || force)
                {
                    ClipCursor(IntPtr.Zero);
                }
            }

            /// <summary>
            /// Clears the flag first and then forces a release, so a clip set before the property
            /// changed does not stay in place.
            /// </summary>
            internal void Disable()
            {
                IsEnabled = false;
                Stop(true);
            }

            internal void Enable()
            {
                IsEnabled = true;
            }

        }
        #endregion

        #region Events
        public event EventHandler<PTZCommandEventArgs> ExecutePTZCommand;
        #endregion

        #region DependyProperty

        /// <summary>
        /// Setting this to false disables the helper and releases any current clip at once. Setting
        /// it to true only allows clipping again on the next drag.
        /// </summary>
        public static readonly DependencyProperty ClipCursorProperty =
            DependencyProperty.Register("ClipCursor", typeof(bool), typeof(PTZJoystick),
            new FrameworkPropertyMetadata(true, new PropertyChangedCallback(
                (s, e) =>
                {
                    PTZJoystick c = s as PTZJoystick;
                    if (c != null)
                    {
                        if ((bool)e.NewValue == false)
                            c._clipHelper.Disable();
                        else
                            c._clipHelper.Enable();
                    }
                }
                )));

        /// <summary>
        /// Turning this off while a drag holds mouse capture releases it right away. The mouse
        /// handlers check the value again on each press and release.
        /// </summary>
        public static readonly DependencyProperty CaptureMouseProperty =
            DependencyProperty.Register("CaptureMouse", typeof(bool), typeof(PTZJoystick),
            new FrameworkPropertyMetadata(true, new PropertyChangedCallback(
                (s, e) =>
                {
                    PTZJoystick c = s as PTZJoystick;
                    if (c != null)
                    {
                        if ((bool)e.NewValue == false && c._joystickContainer != null)
                            c._joystickContainer.ReleaseMouseCapture();
                    }
                }
                )));

        public static readonly DependencyProperty ZoomEnabledProperty =
            DependencyProperty.Register("ZoomEnabled", typeof(bool), typeof(PTZJoystick),
            new FrameworkPropertyMetadata(true, new PropertyChangedCallback(
                (s, e) =>
                {
                    PTZJoystick c = s as PTZJoystick;
                    if (c != null)
                    {
                        if ((bool)e.NewValue == false)
                        {
                            
                        }
                    }
                }
                )));

        /// <summary>
        /// Upper bound for command speeds. A knob pushed fully to one side of the container sends
        /// this value, and the centre sends nothing.
        /// </summary>
        public static readonly DependencyProperty MaxSpeedProperty =
            DependencyProperty.Register("MaxSpeed", typeof(int), typeof(PTZJoystick),
            new PropertyMetadata(255));

        public bool ClipCursor
        {
            get { return (bool)GetValue(ClipCursorProperty); }
            set { SetValue(ClipCursorProperty, value); }
        }

        public bool CaptureMouse
        {
            get { return (bool)GetValue(CaptureMouseProperty); }
            set { SetValue(CaptureMouseProperty, value); }
        }

        public bool ZoomEnabled
        {
            get { return (bool)GetValue(ZoomEnabledProperty); }
            set { SetValue(ZoomEnabledProperty, value); }
        }

        public int MaxSpeed
        {
            get { return (int)GetValue(MaxSpeedProperty); }
            set { SetValue(MaxSpeedProperty, value); }
        }
        #endregion

        static PTZJoystick()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PTZJoystick), new FrameworkPropertyMetadata(typeof(PTZJoystick)));
        }

        /// <summary>
        /// The mouse handlers and the Loaded handler are attached here; the sizes themselves are
        /// read later in Loaded, because ActualWidth is still zero until layout has run.
        /// </summary>
        public override void OnApplyTemplate()
        {           
            try
            {
                base.OnApplyTemplate();

                _viewbox = Template.FindName(PART_VIEWBOX, this) as Viewbox;
                _joystickContainer = Template.FindName(PART_JOYSTICK_CONTAINER, this) as Canvas;
                _joystick = Template.FindName(PART_JOYSTICK, this) as Thumb;

                _joystickContainer.MouseDown += JoystickContainer_MouseDown;
                _joystickContainer.MouseUp += JoystickContainer_MouseUp;
                _joystickContainer.MouseMove += JoystickContainer_MouseMove;

                Loaded += PTZJoystick_Loaded;
            }
            catch(Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        #region Private Methods

        private void PTZJoystick_Loaded(object sender, RoutedEventArgs e)
        {
            InitSize();
        }

        /// <summary>
        /// Must run after layout, because it reads ActualWidth from the container and the knob.
        /// Until it runs, every radius is zero.
        /// </summary>
        private void InitSize()
        {
            try
            {
                _joystickContainerRadius = _joystickContainerDiameter / 2;
                double joystickRadius = _joystick.ActualWidth / 2;

                // For example, a 200-pixel container and a 40-pixel knob give a container radius
                // of 100 and a travel radius of 80.
                _radius = _joystickContainerRadius - joystickRadius;
                _pJoystickContainerRadius = new Point(_joystickContainerRadius, _joystickContainerRadius);
                _pJoystickRadius = new Point(joystickRadius, joystickRadius);

                // Clears any drag state that a template or load cycle could have left behind.
                _mouseDown = false;
            }
            catch(Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        /// <summary>
        /// Receives the position in container coordinates. Commands are computed from this raw
        /// position, which can lie outside the travel circle, while only the knob is held inside
        /// it.
        /// </summary>
        private void RunJoystick(Point mousePos)
        {
            try
            {
                PositionChanged(mousePos);

                Point newPos;

                //If mouse pointer outside joystick container
                if (!IsInsideJoystickContainer(mousePos))
                {
                    // Outside the travel circle, the knob is pinned to the point on the circle in
                    // the direction of the pointer.
                    newPos = GetNearestPointOnCircle(mousePos);
                    // Canvas.Left and Canvas.Top place the knob's top-left corner, so the knob
                    // radius is subtracted to centre the knob on the target point.
                    newPos = (Point)Point.Subtract(newPos, _pJoystickRadius);
                }
                else
                    newPos = (Point)Point.Subtract(mousePos, _pJoystickRadius);

                Canvas.SetLeft(_joystick, newPos.X);
                Canvas.SetTop(_joystick, newPos.Y);

                //Clip cursor inside boundaries of joystick container
                var joyStart = _joystickContainer.PointToScreen(new Point());
                // The container's corners are mapped to screen pixels and moved inward by one
                // pixel, and that rectangle is passed to the clip helper on every move.
                var joyEnd = _joystickContainer.PointToScreen(new Point(_joystickContainerDiameter, _joystickContainerDiameter));
                _clipHelper.ClipCursor(new Rect((int)joyStart.X + 1, (int)joyStart.Y + 1, (int)joyEnd.X - 1, (int)joyEnd.Y - 1));

            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        #endregion

        #region Mouse Handlers

        /// <summary>
        /// The order matters here: RunJoystick re-applies the cursor clip, so the clip is released
        /// only after it has run.
        /// </summary>
        private void JoystickContainer_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (CaptureMouse)
                    _joystickContainer.ReleaseMouseCapture();

                _mouseDown = false;

                Point pos = new Point(_joystickContainerRadius, _joystickContainerRadius);
                // At the exact centre, neither axis picks a command, and resend stays false. This
                // call and the one inside RunJoystick send nothing; they only refresh the throttle
                // state.
                PositionChanged(pos);

                // Moves the knob back to the centre.
                RunJoystick(pos);

                _clipHelper.Stop();

                if (ExecutePTZCommand != null)
                {
                    // Stops are sent unconditionally, because the centred position produces no
                    // command of its own.
                    ExecutePTZCommand(this, new PTZCommandEventArgs(PTZCommand.PanStop));
                    ExecutePTZCommand(this, new PTZCommandEventArgs(PTZCommand.TiltStop));
                }
            }
            catch(Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        /// <summary>
        /// Moves are ignored unless the button went down inside the container. With CaptureMouse
        /// on, moves outside the container still arrive here.
        /// </summary>
        private void JoystickContainer_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                Point pos = e.GetPosition(_joystickContainer);

                RunJoystick(pos);
            }
        }

        private void JoystickContainer_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Set before RunJoystick, so a resend scheduled during this press can fire.
                _mouseDown = true;

                if (CaptureMouse)
                    _joystickContainer.CaptureMouse();

                Point pos = e.GetPosition(_joystickContainer);

                RunJoystick(pos);
            }
            catch(Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }
        #endregion

        /// <summary>
        /// pos is a copy of a value type, so the clamping below changes only this call's position.
        /// Clamping applies only when cursor clipping is off, since the pointer can then leave the
        /// container.
        /// </summary>
        private void PositionChanged(Point pos)
        {
            if (!ClipCursor)
            {
                if (pos.X < 0)
                    pos.X = 0;
                if (pos.X > _joystickContainerDiameter)
                    pos.X = _joystickContainerDiameter;
                if (pos.Y < 0)
                    pos.Y = 0;
                if (pos.Y > _joystickContainerDiameter)
                    pos.Y = _joystickContainerDiameter;
            }

            try
            {
                PTZCommand? panCommand = null;
                PTZCommand? tiltCommand = null;

                int? panSpeed = null;
                int? tiltSpeed = null;

                _resendPos = pos;
                // True when an axis is off centre but was sent within the last 75 ms, so this move
                // is being throttled and needs a later resend to keep the camera in line with the
                // knob.
                bool resend = (pos.X != _joystickContainerRadius && DateTime.Now.Subtract(_lastXPosChanged).TotalMilliseconds <= _changeStep)
                    || (pos.Y != _joystickContainerRadius && DateTime.Now.Subtract(_lastYPosChanged).TotalMilliseconds <= _changeStep);

                // Each axis is throttled on its own, so one call can send pan only, tilt only,
                // both or neither.
                if ((DateTime.Now.Subtract(_lastXPosChanged).TotalMilliseconds) > _changeStep)
                {
                    if (pos.X < _joystickContainerRadius)
                    {
                        // Left side: negating both the range and the value maps x = 0 to 100% and
                        // x = radius to 0%. With radius 100, x = 50 gives 50%, which is speed 127
                        // at MaxSpeed 255 after the int cast truncates 127.5.
                        double procentage = CalcProcentage(_joystickContainerRadius * -1, 0, pos.X * -1);
                        panSpeed = (int)CalcFromProcentage(MaxSpeed, procentage);
                        panCommand = PTZCommand.PanLeft;
                        _lastXPosChanged = DateTime.Now;
                    }
                    else if (pos.X > _joystickContainerRadius)
                    {
                        // Right side: the range runs from the centre to the container edge. With
                        // diameter 200, x = 150 gives 50%.
                        double procentage = CalcProcentage(_joystickContainerRadius, _joystickContainerDiameter, pos.X);
                        panSpeed = (int)CalcFromProcentage(MaxSpeed, procentage);
                        panCommand = PTZCommand.PanRight;
                        _lastXPosChanged = DateTime.Now;
                    }
                }

                if ((DateTime.Now.Subtract(_lastYPosChanged).TotalMilliseconds) > _changeStep)
                {
                    // Screen Y grows downward, so a position below the centre means TiltDown.
                    if (pos.Y > _joystickContainerRadius)
                    {
                        double procentage = CalcProcentage(_joystickContainerRadius, _joystickContainerDiameter, pos.Y);
                        tiltSpeed = (int)CalcFromProcentage(MaxSpeed, procentage);
                        tiltCommand = PTZCommand.TiltDown;
                        _lastYPosChanged = DateTime.Now;
                    }
                    else if (pos.Y < _joystickContainerRadius)
                    {
                        double procentage = CalcProcentage(_joystickContainerRadius * -1, 0, pos.Y * -1);
                        tiltSpeed = (int)CalcFromProcentage(MaxSpeed, procentage);
                        tiltCommand = PTZCommand.TiltUp;
                        _lastYPosChanged = DateTime.Now;
                    }
                }

                // The timer is restarted on every throttled move, so only the latest position is
                // resent, about 75 ms after the last throttled move.
                if (resend)
                    ScheduleResend();

                // Pan is raised before tilt. A throttled axis leaves its nullable values unset and
                // raises nothing.
                if (ExecutePTZCommand != null)
                {
                    if (panCommand.HasValue && panSpeed.HasValue)
                        ExecutePTZCommand(this, new PTZCommandEventArgs(panCommand.Value, panSpeed.Value));
                    if (tiltCommand.HasValue && tiltSpeed.HasValue)
                        ExecutePTZCommand(this, new PTZCommandEventArgs(tiltCommand.Value, tiltSpeed.Value));
                }


            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        #region Helpers
        /// <summary>
        /// The timer is created on first use and reused afterwards. Stop followed by Start restarts
        /// the full interval rather than adding another tick.
        /// </summary>
        private void ScheduleResend()
        {
            if (_resendTimer == null)
            {
                _resendTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(_changeStep) };
                // The timer is one-shot: it stops itself, and it resends only while the button is
                // held, so a resend due after release is dropped.
                _resendTimer.Tick += (s, e) => { _resendTimer.Stop(); if (_mouseDown) PositionChanged(_resendPos); };
            }
            _resendTimer.Stop();
            _resendTimer.Start();
        }

        /// <summary>
        /// Projects the point onto the travel circle along the ray from the centre. With centre
        /// (100,100), travel radius 80 and point (300,100), P is (200,0) with length 200, giving
        /// (180,100).
        /// </summary>
        private Point GetNearestPointOnCircle(Point point)
        {
            Point O = _pJoystickContainerRadius;
            Point P = (Point)Point.Subtract(point, O);

            // The length is zero only when the point is at the centre. RunJoystick calls this only
            // for points outside the circle, which excludes the centre once the travel radius is
            // positive.
            double length = Math.Sqrt(Math.Pow(P.X, 2) + Math.Pow(P.Y, 2));

            double x = O.X + (P.X / length) * _radius;
            double y = O.Y + (P.Y / length) * _radius;

            return new Point(x, y);
        }

        /// <summary>
        /// RunJoystick calls this only with the default smooth test: a strict circle of the travel
        /// radius around the centre.
        /// </summary>
        private bool IsInsideJoystickContainer(Point point, bool smooth = true)
        {
            if (smooth)
            {
                //Formula 1 (smooth corners) -> (x-a)² + (y-b)² < r²
                double dx2 = Math.Pow((point.X - _joystickContainerRadius), 2);
                double dy2 = Math.Pow((point.Y - _joystickContainerRadius), 2);
                double r2 = Math.Pow(_radius, 2);

                return (dx2 + dy2) < r2;
            }
            else
            {
                // This branch tests an ellipse whose semi-axes are the container radius, not the
                // travel radius, and points on its edge count as inside.
                Point o = _pJoystickContainerRadius;
                Point pp = new Point(point.X - o.X, point.Y - o.Y);

                //Formula 2 (sharp corners) -> x²/a² + y²/b² <= 1
                return (pp.X * pp.X) / (this._pJoystickContainerRadius.X * this._pJoystickContainerRadius.X) + (pp.Y * pp.Y) / (this._pJoystickContainerRadius.Y * this._pJoystickContainerRadius.Y) <= 1;
            }
        }

        /// <summary>
        /// Linear position of current within [min, max] as a percentage. Values outside the range
        /// give results below 0 or above 100.
        /// </summary>
        private double CalcProcentage(double min, double max, double current)
        {
            return ((current - min) / (max - min)) * 100;
        }

        /// <summary>
        /// Scales max by the percentage; for example, 255 at 50% gives 127.5, which callers
        /// truncate.
        /// </summary>
        private double CalcFromProcentage(double max, double procentage)
        {
            return (max * procentage) / 100;
        }
        #endregion

    }
}
