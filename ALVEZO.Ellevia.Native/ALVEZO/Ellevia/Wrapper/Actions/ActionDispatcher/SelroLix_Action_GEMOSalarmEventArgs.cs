/*
 * Carries the key, integer and string values of a SelroLix_Action_GEMOSalarm as EventArgs: the
 * constructor copies each value out of the given action once, and the three properties then hold
 * that snapshot apart from the action.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GEMOSalarm"/> Actions.
  ///</summary>
  public class SelroLix_Action_GEMOSalarmEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException at the first property read.
    /// </summary>
    public SelroLix_Action_GEMOSalarmEventArgs(SelroLix_Action_GEMOSalarm initAction)
    {
      aGEMOSkey = initAction.aGEMOSkey;
      aGEMOSint = initAction.aGEMOSint;
      aGEMOSstr = initAction.aGEMOSstr;

      GC.KeepAlive(this);
    }
    private SelroLix_Action_GEMOSalarmEventArgs() {}
    private long _aGEMOSkey;
    public long aGEMOSkey
    {
      get { return _aGEMOSkey; }
      set { _aGEMOSkey = value; }
    }
    private int _aGEMOSint;
    public int aGEMOSint
    {
      get { return _aGEMOSint; }
      set { _aGEMOSint = value; }
    }
    private string _aGEMOSstr;
    public string aGEMOSstr
    {
      get { return _aGEMOSstr; }
      set { _aGEMOSstr = value; }
    }
  }
}
