/*
 * Carries the channel of one SelroLix_Action_GTectSceneValidationAlarmFinished as EventArgs, read
 * from the action when constructed.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectSceneValidationAlarmFinished"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectSceneValidationAlarmFinishedEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException before anything is stored.
    /// </summary>
    public SelroLix_Action_GTectSceneValidationAlarmFinishedEventArgs(SelroLix_Action_GTectSceneValidationAlarmFinished initAction)
    {
      aChannel = initAction.aChannel;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so outside the class an action is needed.
    /// </summary>
    private SelroLix_Action_GTectSceneValidationAlarmFinishedEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
  }
}
