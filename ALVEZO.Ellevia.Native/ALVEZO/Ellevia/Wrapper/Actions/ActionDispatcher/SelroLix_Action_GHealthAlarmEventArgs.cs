/*
 * Holds a snapshot of one SelroLix_Action_GHealthAlarm as EventArgs, with eleven read/write
 * properties covering identifiers, type code and name, device, rule, priority, alarm value,
 * message, time stamp and state. The public constructor is the only way to build these args from
 * outside the class, and it reads every one of those values from the given action in one pass;
 * afterwards, changing the numeric, string or time values on the args or on the action does not
 * affect the other.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GHealthAlarm"/> Actions.
  ///</summary>
  public class SelroLix_Action_GHealthAlarmEventArgs : EventArgs
  {
    /// <summary>
    /// Copies the eleven values in declaration order; a null initAction throws
    /// NullReferenceException on the first read of aID.
    /// </summary>
    public SelroLix_Action_GHealthAlarmEventArgs(SelroLix_Action_GHealthAlarm initAction)
    {
      aID = initAction.aID;
      aAlarmTypeCode = initAction.aAlarmTypeCode;
      aAlarmTypeName = initAction.aAlarmTypeName;
      aDeviceID = initAction.aDeviceID;
      aDevice = initAction.aDevice;
      aRuleId = initAction.aRuleId;
      aPriority = initAction.aPriority;
      aAlarmValue = initAction.aAlarmValue;
      aMessage = initAction.aMessage;
      aTimeStamp = initAction.aTimeStamp;
      aAlarmState = initAction.aAlarmState;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so outside code cannot create these args without a source action.
    /// </summary>
    private SelroLix_Action_GHealthAlarmEventArgs() {}
    private long _aID;
    public long aID
    {
      get { return _aID; }
      set { _aID = value; }
    }
    private int _aAlarmTypeCode;
    public int aAlarmTypeCode
    {
      get { return _aAlarmTypeCode; }
      set { _aAlarmTypeCode = value; }
    }
    private string _aAlarmTypeName;
    public string aAlarmTypeName
    {
      get { return _aAlarmTypeName; }
      set { _aAlarmTypeName = value; }
    }
    private long _aDeviceID;
    public long aDeviceID
    {
      get { return _aDeviceID; }
      set { _aDeviceID = value; }
    }
    private string _aDevice;
    public string aDevice
    {
      get { return _aDevice; }
      set { _aDevice = value; }
    }
    private long _aRuleId;
    public long aRuleId
    {
      get { return _aRuleId; }
      set { _aRuleId = value; }
    }
    private int _aPriority;
    public int aPriority
    {
      get { return _aPriority; }
      set { _aPriority = value; }
    }
    private double _aAlarmValue;
    public double aAlarmValue
    {
      get { return _aAlarmValue; }
      set { _aAlarmValue = value; }
    }
    private string _aMessage;
    public string aMessage
    {
      get { return _aMessage; }
      set { _aMessage = value; }
    }
    /// <summary>
    /// DateTimeOffset keeps the action's UTC offset along with the instant.
    /// </summary>
    private DateTimeOffset _aTimeStamp;
    public DateTimeOffset aTimeStamp
    {
      get { return _aTimeStamp; }
      set { _aTimeStamp = value; }
    }
    private ElleviaGHealthAlarmState _aAlarmState;
    public ElleviaGHealthAlarmState aAlarmState
    {
      get { return _aAlarmState; }
      set { _aAlarmState = value; }
    }
  }
}
