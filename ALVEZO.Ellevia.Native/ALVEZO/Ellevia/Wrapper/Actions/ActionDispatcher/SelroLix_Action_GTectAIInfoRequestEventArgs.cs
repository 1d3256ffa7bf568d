/*
 * Carries the channel and info code of one SelroLix_Action_GTectAIInfoRequest as EventArgs, both
 * read from the action at construction.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAIInfoRequest"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAIInfoRequestEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException; the int code is a copy and does not follow
    /// later changes to the action.
    /// </summary>
    public SelroLix_Action_GTectAIInfoRequestEventArgs(SelroLix_Action_GTectAIInfoRequest initAction)
    {
      aChannel = initAction.aChannel;
      aInfoCode = initAction.aInfoCode;

      GC.KeepAlive(this);
    }
    private SelroLix_Action_GTectAIInfoRequestEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    private int _aInfoCode;
    public int aInfoCode
    {
      get { return _aInfoCode; }
      set { _aInfoCode = value; }
    }
  }
}
