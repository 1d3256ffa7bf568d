/*
 * Carries the status string of one SelroLix_Action_GPSStatus as EventArgs, read once from the
 * action when constructed.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GPSStatus"/> Actions.
  ///</summary>
  public class SelroLix_Action_GPSStatusEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException; a null status string is copied as null.
    /// </summary>
    public SelroLix_Action_GPSStatusEventArgs(SelroLix_Action_GPSStatus initAction)
    {
      aStatus = initAction.aStatus;

      GC.KeepAlive(this);
    }
    private SelroLix_Action_GPSStatusEventArgs() {}
    private string _aStatus;
    public string aStatus
    {
      get { return _aStatus; }
      set { _aStatus = value; }
    }
  }
}
