/*
 * Carries channel, info code and info data of one SelroLix_Action_GTectAIInfo as EventArgs, copied
 * once from the action in the constructor.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAIInfo"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAIInfoEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException at the first read.
    /// </summary>
    public SelroLix_Action_GTectAIInfoEventArgs(SelroLix_Action_GTectAIInfo initAction)
    {
      aChannel = initAction.aChannel;
      aInfoCode = initAction.aInfoCode;
      aInfoData = initAction.aInfoData;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; outside code must pass an action.
    /// </summary>
    private SelroLix_Action_GTectAIInfoEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    /// <summary>
    /// Code and data are copied side by side; nothing here checks that they match.
    /// </summary>
    private int _aInfoCode;
    public int aInfoCode
    {
      get { return _aInfoCode; }
      set { _aInfoCode = value; }
    }
    private string _aInfoData;
    public string aInfoData
    {
      get { return _aInfoData; }
      set { _aInfoData = value; }
    }
  }
}
