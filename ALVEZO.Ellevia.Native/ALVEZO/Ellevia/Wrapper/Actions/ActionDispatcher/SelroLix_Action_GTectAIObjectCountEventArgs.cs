/*
 * Carries the rule and counting data of one SelroLix_Action_GTectAIObjectCount as EventArgs,
 * copied from the action once when constructed.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectAIObjectCount"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectAIObjectCountEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException.
    /// </summary>
    public SelroLix_Action_GTectAIObjectCountEventArgs(SelroLix_Action_GTectAIObjectCount initAction)
    {
      aRule = initAction.aRule;
      aCountingData = initAction.aCountingData;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; construction from outside needs an action.
    /// </summary>
    private SelroLix_Action_GTectAIObjectCountEventArgs() {}
    private ElleviaResourceID _aRule;
    public ElleviaResourceID aRule
    {
      get { return _aRule; }
      set { _aRule = value; }
    }
    /// <summary>
    /// Counting data stays an unparsed string.
    /// </summary>
    private string _aCountingData;
    public string aCountingData
    {
      get { return _aCountingData; }
      set { _aCountingData = value; }
    }
  }
}
