/*
 * Carries just the rule of one SelroLix_Action_GTectAIAlarmFinished as EventArgs, taken from the
 * action at construction.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAIAlarmFinished"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAIAlarmFinishedEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException.
    /// </summary>
    public SelroLix_Action_GTectAIAlarmFinishedEventArgs(SelroLix_Action_GTectAIAlarmFinished initAction)
    {
      aRule = initAction.aRule;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so an action is needed to build these args from outside.
    /// </summary>
    private SelroLix_Action_GTectAIAlarmFinishedEventArgs() {}
    private ElleviaResourceID _aRule;
    public ElleviaResourceID aRule
    {
      get { return _aRule; }
      set { _aRule = value; }
    }
  }
}
