/*
 * Carries the channel and report data of one SelroLix_Action_GTectSceneValidationAlarm as
 * EventArgs, both copied from the action once.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectSceneValidationAlarm"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectSceneValidationAlarmEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException.
    /// </summary>
    public SelroLix_Action_GTectSceneValidationAlarmEventArgs(SelroLix_Action_GTectSceneValidationAlarm initAction)
    {
      aChannel = initAction.aChannel;
      aReportData = initAction.aReportData;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; outside code must pass an action.
    /// </summary>
    private SelroLix_Action_GTectSceneValidationAlarmEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    /// <summary>
    /// Report text is kept unparsed, exactly as the action held it at construction.
    /// </summary>
    private string _aReportData;
    public string aReportData
    {
      get { return _aReportData; }
      set { _aReportData = value; }
    }
  }
}
