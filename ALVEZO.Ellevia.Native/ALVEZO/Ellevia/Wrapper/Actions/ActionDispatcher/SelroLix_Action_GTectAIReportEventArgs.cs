/*
 * Carries channel, object count and report data of one SelroLix_Action_GTectAIReport as EventArgs,
 * copied from the action in one pass at construction.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAIReport"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAIReportEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException before anything is stored.
    /// </summary>
    public SelroLix_Action_GTectAIReportEventArgs(SelroLix_Action_GTectAIReport initAction)
    {
      aChannel = initAction.aChannel;
      aObjectCount = initAction.aObjectCount;
      aReportData = initAction.aReportData;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; an action is needed from outside.
    /// </summary>
    private SelroLix_Action_GTectAIReportEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    /// <summary>
    /// Copied as given; nothing here ties it to the report text.
    /// </summary>
    private int _aObjectCount;
    public int aObjectCount
    {
      get { return _aObjectCount; }
      set { _aObjectCount = value; }
    }
    private string _aReportData;
    public string aReportData
    {
      get { return _aReportData; }
      set { _aReportData = value; }
    }
  }
}
