/*
 * Declares the camera control actions as GngAction subclasses that all follow one pattern. Each
 * constructor gives the base an action code from SelroLixActionCode, a name equal to the class
 * name without its SelroLix_Action_ prefix, the number 3 and the category "CameraControl". It then
 * copies its arguments into private fields inside a try block that disposes and rethrows on
 * failure. Public properties prefixed with a read and replace those fields with no checking, so
 * values can change after construction. Most classes hold only a camera channel id, so the code
 * and name passed to the base are what tell, for example, CameraOn from CameraOff.
 */
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
/// ------------------------------------------------------
public class SelroLix_Action_AutoFocusOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Apart from ac_AutoFocusOff and its name, this is identical to AutoFocusOn below; the stored
  /// camera is the only payload.
  /// </summary>
  public SelroLix_Action_AutoFocusOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_AutoFocusOff, "AutoFocusOff", 3, "CameraControl")
  {
    // If the assignment throws, Dispose(true) releases the half-built object before the same
    // exception is rethrown, since the caller never gets a reference. An exception from the base
    // constructor itself is not caught here.
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  /// <summary>
  /// The setter replaces the camera with no check, so the stored camera can differ from the one
  /// given to the constructor.
  /// </summary>
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_AutoFocusOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Passes ac_AutoFocusOn and "AutoFocusOn"; otherwise matches AutoFocusOff field for field.
  /// </summary>
  public SelroLix_Action_AutoFocusOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_AutoFocusOn, "AutoFocusOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraAbsolutePosition : GngAction
{
  private GngMediaChannelID _camera;
  private bool _updated;
  private double _alpha;
  private double _beta;
  /// <summary>
  /// Zoom and focus are nullable while alpha and beta are not, so a caller can leave either of the
  /// last two unset; null is stored and returned by aZoom or aFocus as given.
  /// </summary>
  private double? _zoom;
  private double? _focus;

  /// <summary>
  /// For example, (cam, true, 10.0, -5.0, null, 2.5) leaves aUpdated true, aAlpha 10.0, aBeta -5.0,
  /// aZoom null and aFocus 2.5; no angle or range is checked.
  /// </summary>
  public SelroLix_Action_CameraAbsolutePosition
  (
    GngMediaChannelID initCamera, 
    [MarshalAs(UnmanagedType.U1)] bool initUpdated,
    double initAlpha, 
    double initBeta, 
    double? initZoom, 
    double? initFocus
  )
    : base(SelroLixActionCode.ac_CameraAbsolutePosition, "CameraAbsolutePosition", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _updated = initUpdated;
      _alpha = initAlpha;
      _beta = initBeta;
      _zoom = initZoom;
      _focus = initFocus;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  /// <summary>
  /// U1 on the getter return and setter parameter makes interop move aUpdated as a single byte,
  /// matching the attribute on the constructor parameter.
  /// </summary>
  public bool aUpdated { [return: MarshalAs(UnmanagedType.U1)] get { return _updated; } [param: MarshalAs(UnmanagedType.U1)] set { _updated = value; } }
  public double aAlpha { get { return _alpha; } set { _alpha = value; } }
  public double aBeta { get { return _beta; } set { _beta = value; } }
  public double? aZoom { get { return _zoom; } set { _zoom = value; } }
  public double? aFocus { get { return _focus; } set { _focus = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraApplyProfile : GngAction
{
  private GngMediaChannelID _camera;
  private string _profile;

  /// <summary>
  /// The profile string is stored as passed, so null or empty is accepted here and left to whoever
  /// reads aProfile.
  /// </summary>
  public SelroLix_Action_CameraApplyProfile
  (
    GngMediaChannelID initCamera, 
    string initProfile
  )
    : base(SelroLixActionCode.ac_CameraApplyProfile, "CameraApplyProfile", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _profile = initProfile;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public string aProfile { get { return _profile; } set { _profile = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraAreaZoom : GngAction
{
  private GngMediaChannelID _camera;
  private double _x;
  private double _y;
  private GngZoomDirection _zoomDirection;
  private int _rectangleWidth;
  private int _rectangleHeight;
  private int _width;
  private int _height;

  /// <summary>
  /// The eight arguments are stored in parameter order, and no relation among them is checked. X
  /// and y are doubles while both size pairs are ints, so (cam, 0.5, 0.25, dir, 100, 50, 1920,
  /// 1080) is kept exactly as passed.
  /// </summary>
  public SelroLix_Action_CameraAreaZoom
  (
    GngMediaChannelID initCamera, 
    double initX, 
    double initY, 
    GngZoomDirection initZoomDirection, 
    int initRectangleWidth, 
    int initRectangleHeight, 
    int initWidth, 
    int initHeight
  )
    : base(SelroLixActionCode.ac_CameraAreaZoom, "CameraAreaZoom", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _x = initX;
      _y = initY;
      _zoomDirection = initZoomDirection;
      _rectangleWidth = initRectangleWidth;
      _rectangleHeight = initRectangleHeight;
      _width = initWidth;
      _height = initHeight;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public double aX { get { return _x; } set { _x = value; } }
  public double aY { get { return _y; } set { _y = value; } }
  public GngZoomDirection aZoomDirection { get { return _zoomDirection; } set { _zoomDirection = value; } }
  public int aRectangleWidth { get { return _rectangleWidth; } set { _rectangleWidth = value; } }
  public int aRectangleHeight { get { return _rectangleHeight; } set { _rectangleHeight = value; } }
  public int aWidth { get { return _width; } set { _width = value; } }
  public int aHeight { get { return _height; } set { _height = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraBacklightCompensationMode : GngAction
{
  private GngMediaChannelID _camera;
  private GngPlcBacklightMode _mode;

  /// <summary>
  /// The mode is a GngPlcBacklightMode value stored as passed, without a check that it is a named
  /// member of the enum.
  /// </summary>
  public SelroLix_Action_CameraBacklightCompensationMode
  (
    GngMediaChannelID initCamera, 
    GngPlcBacklightMode initMode
  )
    : base(SelroLixActionCode.ac_CameraBacklightCompensationMode, "CameraBacklightCompensationMode", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _mode = initMode;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public GngPlcBacklightMode aMode { get { return _mode; } set { _mode = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraClearPrePosText : GngAction
{
  private GngMediaChannelID _camera;
  private int _position;

  /// <summary>
  /// The position is a plain int with no range check, so 0 or a negative number is stored
  /// unchanged.
  /// </summary>
  public SelroLix_Action_CameraClearPrePosText
  (
    GngMediaChannelID initCamera, 
    int initPosition
  )
    : base(SelroLixActionCode.ac_CameraClearPrePosText, "CameraClearPrePosText", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _position = initPosition;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public int aPosition { get { return _position; } set { _position = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraDayNightMode : GngAction
{
  private GngMediaChannelID _camera;
  private GngPlcDayNightMode _mode;

  /// <summary>
  /// Has the same camera-plus-enum shape as CameraBacklightCompensationMode, with
  /// GngPlcDayNightMode as the mode type.
  /// </summary>
  public SelroLix_Action_CameraDayNightMode
  (
    GngMediaChannelID initCamera, 
    GngPlcDayNightMode initMode
  )
    : base(SelroLixActionCode.ac_CameraDayNightMode, "CameraDayNightMode", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _mode = initMode;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public GngPlcDayNightMode aMode { get { return _mode; } set { _mode = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraLightOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Paired with CameraLightOn; the two differ only in ac_CameraLightOff versus ac_CameraLightOn
  /// and the name string.
  /// </summary>
  public SelroLix_Action_CameraLightOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraLightOff, "CameraLightOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraLightOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Matches CameraLightOff except for the code and name handed to the base.
  /// </summary>
  public SelroLix_Action_CameraLightOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraLightOn, "CameraLightOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraManualIrisOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Paired with CameraManualIrisOn below; only the action code and name separate the two.
  /// </summary>
  public SelroLix_Action_CameraManualIrisOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraManualIrisOff, "CameraManualIrisOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraManualIrisOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Stores just the camera, as CameraManualIrisOff does, under ac_CameraManualIrisOn.
  /// </summary>
  public SelroLix_Action_CameraManualIrisOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraManualIrisOn, "CameraManualIrisOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Paired with CameraOn; both store only a camera, so the action code decides which one a
  /// consumer sees.
  /// </summary>
  public SelroLix_Action_CameraOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraOff, "CameraOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Uses ac_CameraOn and "CameraOn" with the same single camera field as CameraOff.
  /// </summary>
  public SelroLix_Action_CameraOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraOn, "CameraOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraPumpOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Paired with CameraPumpOn; the bodies are identical apart from code and name.
  /// </summary>
  public SelroLix_Action_CameraPumpOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraPumpOff, "CameraPumpOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraPumpOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Stores only the camera under ac_CameraPumpOn.
  /// </summary>
  public SelroLix_Action_CameraPumpOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraPumpOn, "CameraPumpOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraPushAF : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// A single-camera action with no On or Off partner in this file.
  /// </summary>
  public SelroLix_Action_CameraPushAF
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraPushAF, "CameraPushAF", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraRAWOutput : GngAction
{
  private GngMediaChannelID _camera;
  private string _output;

  /// <summary>
  /// The output string is stored as given, null or empty included; nothing here checks its content.
  /// </summary>
  public SelroLix_Action_CameraRAWOutput
  (
    GngMediaChannelID initCamera, 
    string initOutput
  )
    : base(SelroLixActionCode.ac_CameraRAWOutput, "CameraRAWOutput", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _output = initOutput;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public string aOutput { get { return _output; } set { _output = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSelectCharMode : GngAction
{
  private GngMediaChannelID _camera;
  private int _mode;

  /// <summary>
  /// Unlike the enum-typed modes of CameraBacklightCompensationMode and CameraDayNightMode, this
  /// mode is a plain int, so no named set of values is declared for it.
  /// </summary>
  public SelroLix_Action_CameraSelectCharMode
  (
    GngMediaChannelID initCamera, 
    int initMode
  )
    : base(SelroLixActionCode.ac_CameraSelectCharMode, "CameraSelectCharMode", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _mode = initMode;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public int aMode { get { return _mode; } set { _mode = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSetPrePosText : GngAction
{
  private GngMediaChannelID _camera;
  private int _position;

  /// <summary>
  /// Takes the same camera and int position as CameraClearPrePosText and stores them the same way;
  /// only the code and name differ.
  /// </summary>
  public SelroLix_Action_CameraSetPrePosText
  (
    GngMediaChannelID initCamera, 
    int initPosition
  )
    : base(SelroLixActionCode.ac_CameraSetPrePosText, "CameraSetPrePosText", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _position = initPosition;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  public int aPosition { get { return _position; } set { _position = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncUOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// The eight CameraSpecFunc classes that follow, U, V, X and Y each in an Off and an On form,
  /// share this exact body and differ only in the code and name given to the base.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncUOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncUOff, "CameraSpecFuncUOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncUOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// This is the On form of the U pair and stores only the camera.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncUOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncUOn, "CameraSpecFuncUOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncVOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// This is the Off form of the V pair and uses ac_CameraSpecFuncVOff.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncVOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncVOff, "CameraSpecFuncVOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncVOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// This is the On form of the V pair and uses ac_CameraSpecFuncVOn.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncVOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncVOn, "CameraSpecFuncVOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncXOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// This is the Off form of the X pair and holds a camera channel id only.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncXOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncXOff, "CameraSpecFuncXOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncXOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// This is the On form of the X pair and holds a camera channel id only.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncXOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncXOn, "CameraSpecFuncXOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncYOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// This is the Off form of the Y pair and passes ac_CameraSpecFuncYOff.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncYOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncYOff, "CameraSpecFuncYOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraSpecFuncYOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// This is the On form of the Y pair and passes ac_CameraSpecFuncYOn.
  /// </summary>
  public SelroLix_Action_CameraSpecFuncYOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraSpecFuncYOn, "CameraSpecFuncYOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraStopAll : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Stores only the camera; no further argument reaches the base or the fields.
  /// </summary>
  public SelroLix_Action_CameraStopAll
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraStopAll, "CameraStopAll", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTextOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Paired with CameraTextOn; only the action code and name differ between them.
  /// </summary>
  public SelroLix_Action_CameraTextOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraTextOff, "CameraTextOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTextOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Stores the camera under ac_CameraTextOn, mirroring CameraTextOff.
  /// </summary>
  public SelroLix_Action_CameraTextOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraTextOn, "CameraTextOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTourNext : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// CameraTourNext, Pause, Prev, Resume and Stop each carry just a camera, while CameraTourStart
  /// also takes an id and a name.
  /// </summary>
  public SelroLix_Action_CameraTourNext
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraTourNext, "CameraTourNext", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTourPause : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Holds only the camera, like the other tour classes except CameraTourStart.
  /// </summary>
  public SelroLix_Action_CameraTourPause
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraTourPause, "CameraTourPause", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTourPrev : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Holds only the camera under ac_CameraTourPrev.
  /// </summary>
  public SelroLix_Action_CameraTourPrev
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraTourPrev, "CameraTourPrev", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTourResume : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Holds only the camera under ac_CameraTourResume.
  /// </summary>
  public SelroLix_Action_CameraTourResume
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraTourResume, "CameraTourResume", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTourStart : GngAction
{
  private GngMediaChannelID _camera;
  private int _tourID;
  private string _tourName;

  /// <summary>
  /// Both a tour id and a tour name are stored, and nothing here checks that they agree or that
  /// either is set, so (cam, 0, null) is kept as given.
  /// </summary>
  public SelroLix_Action_CameraTourStart
  (
    GngMediaChannelID initCamera, 
    int initTourID, 
    string initTourName
  )
    : base(SelroLixActionCode.ac_CameraTourStart, "CameraTourStart", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
      _tourID = initTourID;
      _tourName = initTourName;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
  /// <summary>
  /// The id and name setters are independent, so changing one leaves the other unchanged.
  /// </summary>
  public int aTourID { get { return _tourID; } set { _tourID = value; } }
  public string aTourName { get { return _tourName; } set { _tourName = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraTourStop : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Like Next, Pause, Prev and Resume, this tour class carries only the camera.
  /// </summary>
  public SelroLix_Action_CameraTourStop
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraTourStop, "CameraTourStop", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraVersionOff : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Paired with CameraVersionOn; the two share one body and differ in code and name.
  /// </summary>
  public SelroLix_Action_CameraVersionOff
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraVersionOff, "CameraVersionOff", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_CameraVersionOn : GngAction
{
  private GngMediaChannelID _camera;

  /// <summary>
  /// Stores the camera under ac_CameraVersionOn, mirroring CameraVersionOff.
  /// </summary>
  public SelroLix_Action_CameraVersionOn
  (
    GngMediaChannelID initCamera
  )
    : base(SelroLixActionCode.ac_CameraVersionOn, "CameraVersionOn", 3, "CameraControl")
  {
    try
    {
      _camera = initCamera;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aCamera { get { return _camera; } set { _camera = value; } }
};

}; // namespace
