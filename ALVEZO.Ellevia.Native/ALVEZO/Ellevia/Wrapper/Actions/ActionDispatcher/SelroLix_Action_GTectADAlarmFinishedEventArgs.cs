/*
 * Carries the channel and area ID of one SelroLix_Action_GTectADAlarmFinished as EventArgs, both
 * read from the action once at construction.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectADAlarmFinished"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectADAlarmFinishedEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException; afterwards the int area ID no longer
    /// follows the action.
    /// </summary>
    public SelroLix_Action_GTectADAlarmFinishedEventArgs(SelroLix_Action_GTectADAlarmFinished initAction)
    {
      aChannel = initAction.aChannel;
      aAreaID = initAction.aAreaID;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; outside the class an action is required.
    /// </summary>
    private SelroLix_Action_GTectADAlarmFinishedEventArgs() {}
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
  }
}
