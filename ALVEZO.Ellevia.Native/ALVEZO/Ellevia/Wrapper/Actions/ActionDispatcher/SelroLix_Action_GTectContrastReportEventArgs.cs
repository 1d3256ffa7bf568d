/*
 * Carries channel, contrast value and contrast threshold of one
 * SelroLix_Action_GTectContrastReport as EventArgs, copied once from the action.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectContrastReport"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectContrastReportEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException; both doubles are copies and are not
    /// compared with each other here.
    /// </summary>
    public SelroLix_Action_GTectContrastReportEventArgs(SelroLix_Action_GTectContrastReport initAction)
    {
      aChannel = initAction.aChannel;
      aContrastValue = initAction.aContrastValue;
      aContrastThreshold = initAction.aContrastThreshold;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; outside code must supply an action.
    /// </summary>
    private SelroLix_Action_GTectContrastReportEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    private double _aContrastValue;
    public double aContrastValue
    {
      get { return _aContrastValue; }
      set { _aContrastValue = value; }
    }
    /// <summary>
    /// Stored as given; no rule here ties it to aContrastValue.
    /// </summary>
    private double _aContrastThreshold;
    public double aContrastThreshold
    {
      get { return _aContrastThreshold; }
      set { _aContrastThreshold = value; }
    }
  }
}
