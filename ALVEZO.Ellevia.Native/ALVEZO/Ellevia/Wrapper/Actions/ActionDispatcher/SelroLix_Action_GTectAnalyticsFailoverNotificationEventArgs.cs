/*
 * Carries the primary and secondary server names and the failover state of one
 * SelroLix_Action_GTectAnalyticsFailoverNotification as EventArgs, read from the action once in
 * the constructor.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAnalyticsFailoverNotification"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAnalyticsFailoverNotificationEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException; the two server strings are copied as is,
    /// with no check that they differ.
    /// </summary>
    public SelroLix_Action_GTectAnalyticsFailoverNotificationEventArgs(SelroLix_Action_GTectAnalyticsFailoverNotification initAction)
    {
      aPrimaryServer = initAction.aPrimaryServer;
      aSecondaryServer = initAction.aSecondaryServer;
      aState = initAction.aState;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so outside code must pass an action.
    /// </summary>
    private SelroLix_Action_GTectAnalyticsFailoverNotificationEventArgs() {}
    private string _aPrimaryServer;
    public string aPrimaryServer
    {
      get { return _aPrimaryServer; }
      set { _aPrimaryServer = value; }
    }
    private string _aSecondaryServer;
    public string aSecondaryServer
    {
      get { return _aSecondaryServer; }
      set { _aSecondaryServer = value; }
    }
    private ElleviaFailoverState _aState;
    public ElleviaFailoverState aState
    {
      get { return _aState; }
      set { _aState = value; }
    }
  }
}
