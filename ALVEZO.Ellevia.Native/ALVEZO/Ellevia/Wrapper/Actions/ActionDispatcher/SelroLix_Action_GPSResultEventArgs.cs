/*
 * Wraps one SelroLix_Action_GPSResult as EventArgs, copying its time, longitude, latitude and
 * speed into four read/write properties when constructed.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GPSResult"/> Actions.
  ///</summary>
  public class SelroLix_Action_GPSResultEventArgs : EventArgs
  {
    /// <summary>
    /// Takes a value snapshot: later changes to the action's properties do not reach these args,
    /// and a null action throws NullReferenceException.
    /// </summary>
    public SelroLix_Action_GPSResultEventArgs(SelroLix_Action_GPSResult initAction)
    {
      aTime = initAction.aTime;
      aLongitude = initAction.aLongitude;
      aLatitude = initAction.aLatitude;
      aSpeed = initAction.aSpeed;
    }
    /// <summary>
    /// Private; outside the class, construction needs an action.
    /// </summary>
    private SelroLix_Action_GPSResultEventArgs() {}
    private DateTimeOffset _aTime;
    public DateTimeOffset aTime
    {
      get { return _aTime; }
      set { _aTime = value; }
    }
    private double _aLongitude;
    public double aLongitude
    {
      get { return _aLongitude; }
      set { _aLongitude = value; }
    }
    private double _aLatitude;
    public double aLatitude
    {
      get { return _aLatitude; }
      set { _aLatitude = value; }
    }
    private int _aSpeed;
    public int aSpeed
    {
      get { return _aSpeed; }
      set { _aSpeed = value; }
    }
  }
}
