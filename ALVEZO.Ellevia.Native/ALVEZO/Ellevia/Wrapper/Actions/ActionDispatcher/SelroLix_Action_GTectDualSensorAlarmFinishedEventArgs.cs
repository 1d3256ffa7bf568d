/*
 * Carries only the channel of one SelroLix_Action_GTectDualSensorAlarmFinished as EventArgs, taken
 * from the action at construction.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectDualSensorAlarmFinished"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectDualSensorAlarmFinishedEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException before the channel is set.
    /// </summary>
    public SelroLix_Action_GTectDualSensorAlarmFinishedEventArgs(SelroLix_Action_GTectDualSensorAlarmFinished initAction)
    {
      aChannel = initAction.aChannel;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; an action is required from outside.
    /// </summary>
    private SelroLix_Action_GTectDualSensorAlarmFinishedEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
  }
}
