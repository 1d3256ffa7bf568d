/*
 * EventArgs for SelroLix_Action_GTectAnalyticsLiveCheck with no properties; the constructor reads
 * nothing from the action, so even a null argument builds an instance.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAnalyticsLiveCheck"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAnalyticsLiveCheckEventArgs : EventArgs
  {
    public SelroLix_Action_GTectAnalyticsLiveCheckEventArgs(SelroLix_Action_GTectAnalyticsLiveCheck initAction)
    {
    }
    private SelroLix_Action_GTectAnalyticsLiveCheckEventArgs() {}
  }
}
