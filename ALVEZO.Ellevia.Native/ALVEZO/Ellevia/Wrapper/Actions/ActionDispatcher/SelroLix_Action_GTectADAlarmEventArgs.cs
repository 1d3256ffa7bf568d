/*
 * Holds channel, area ID, object direction and alarm area of one SelroLix_Action_GTectADAlarm as
 * EventArgs, copied from the action once in the constructor.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectADAlarm"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectADAlarmEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException at the first read.
    /// </summary>
    public SelroLix_Action_GTectADAlarmEventArgs(SelroLix_Action_GTectADAlarm initAction)
    {
      aChannel = initAction.aChannel;
      aAreaID = initAction.aAreaID;
      aObjectDirection = initAction.aObjectDirection;
      aAlarmArea = initAction.aAlarmArea;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so outside code must pass an action.
    /// </summary>
    private SelroLix_Action_GTectADAlarmEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    private int _aAreaID;
    public int aAreaID
    {
      get { return _aAreaID; }
      set { _aAreaID = value; }
    }
    /// <summary>
    /// Stored as a double exactly as the action supplies it; no range is enforced here.
    /// </summary>
    private double _aObjectDirection;
    public double aObjectDirection
    {
      get { return _aObjectDirection; }
      set { _aObjectDirection = value; }
    }
    private string _aAlarmArea;
    public string aAlarmArea
    {
      get { return _aAlarmArea; }
      set { _aAlarmArea = value; }
    }
  }
}
