/*
 * Defines the audio actions as GngAction subclasses. Each constructor passes an action code, the
 * class name without its SelroLix_Action_ prefix, the number 2 and the category "Audio" to the
 * base, then stores its arguments in private fields exposed by read/write properties. Of these
 * classes, only ABCDisconnect can also be built from a native action.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.AudioActions
{
/// ------------------------------------------------------
public class SelroLix_Action_ABCConnect : GngAction
{
  private string _address;

  public SelroLix_Action_ABCConnect
  (
    string initAddress
  )
    : base(SelroLixActionCode.ac_ABCConnect, "ABCConnect", 2, "Audio")
  {
    // The base constructor has finished before this block runs. If an assignment throws,
    // Dispose(true) runs and the bare throw rethrows the exception with its stack intact, because
    // the caller never receives a reference to dispose.
    try
    {
      _address = initAddress;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public string aAddress { get { return _address; } set { _address = value; } }
};

/// ------------------------------------------------------
public class SelroLix_Action_ABCDisconnect : GngAction
{
  public SelroLix_Action_ABCDisconnect
  ()
    : base(SelroLixActionCode.ac_ABCDisconnect, "ABCDisconnect", 2, "Audio")
  {
  }
  /// <summary>
  /// Returns null rather than throwing when GngAct_DecodeABCDisconnect reports false, so callers
  /// must check the result; the pointer is passed on without a check here.
  /// </summary>
  public static unsafe SelroLix_Action_ABCDisconnect FromNativeAction(GngPLC.CGngAction* nativeAction)
  {
    if (Module1.GngAct_DecodeABCDisconnect(nativeAction) == true)
    {
      SelroLix_Action_ABCDisconnect theAction = new SelroLix_Action_ABCDisconnect();
      // Properties is filled only after a successful decode, and since this class has no fields of
      // its own, the base properties are all it takes from the native action.
      theAction.Properties = theAction.GetPropertiesFromNativeAction(nativeAction);
      return theAction;
    }
    else
    {
      return null;
    }
  }
};

/// ------------------------------------------------------
public class SelroLix_Action_ABCPlayFile : GngAction
{
  private Int64 _fileID;
  private string _fileName;
  /// <summary>
  /// The U1 attributes on the constructor parameter and on the aAutoRepeat getter and setter make
  /// interop move this bool as one byte.
  /// </summary>
  private bool  _autoRepeat;


  public SelroLix_Action_ABCPlayFile
  (
    Int64 initFileID, 
    string initFileName, 
    [MarshalAs(UnmanagedType.U1)] bool initAutoRepeat
  )
    : base(SelroLixActionCode.ac_ABCPlayFile, "ABCPlayFile", 2, "Audio")
  {
    try
    {
      _fileID = initFileID;
      _fileName = initFileName;
      _autoRepeat = initAutoRepeat;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public Int64 aFileID { get { return _fileID; } set { _fileID = value; } }
  public string aFileName { get { return _fileName; } set { _fileName = value; } }
  public bool aAutoRepeat { [return: MarshalAs(UnmanagedType.U1)] get { return _autoRepeat; } [param: MarshalAs(UnmanagedType.U1)] set { _autoRepeat = value; } }
};


/// ------------------------------------------------------
public class SelroLix_Action_SensorAudioAlarm : GngAction
{
  private GngMediaChannelID _channel;

  public SelroLix_Action_SensorAudioAlarm
  (
    GngMediaChannelID initChannel
  )
    : base(SelroLixActionCode.ac_SensorAudioAlarm, "SensorAudioAlarm", 2, "Audio")
  {
    try
    {
      _channel = initChannel;
    }
    catch
    {
      this.Dispose(true);
      throw;
    }
  }
  public GngMediaChannelID aChannel { get { return _channel; } set { _channel = value; } }
};


};
