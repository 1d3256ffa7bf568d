/*
 * Carries the channel of one SelroLix_Action_GTectContrastOK as EventArgs, taken from the action
 * when constructed.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectContrastOK"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectContrastOKEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException.
    /// </summary>
    public SelroLix_Action_GTectContrastOKEventArgs(SelroLix_Action_GTectContrastOK initAction)
    {
      aChannel = initAction.aChannel;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so outside code must supply an action.
    /// </summary>
    private SelroLix_Action_GTectContrastOKEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
  }
}
