/*
 * Carries the channel and report text of one SelroLix_Action_GTectADReport as EventArgs, copied
 * once when constructed.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectADReport"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectADReportEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException; the report string is taken as is, with no
    /// parsing or check.
    /// </summary>
    public SelroLix_Action_GTectADReportEventArgs(SelroLix_Action_GTectADReport initAction)
    {
      aChannel = initAction.aChannel;
      aReportData = initAction.aReportData;

      GC.KeepAlive(this);
    }
    private SelroLix_Action_GTectADReportEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    /// <summary>
    /// Report text is kept unparsed.
    /// </summary>
    private string _aReportData;
    public string aReportData
    {
      get { return _aReportData; }
      set { _aReportData = value; }
    }
  }
}
