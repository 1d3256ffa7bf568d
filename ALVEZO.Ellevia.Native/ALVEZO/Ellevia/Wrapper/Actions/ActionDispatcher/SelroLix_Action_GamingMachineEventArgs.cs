/*
 * Holds location, call type, amount, player ID, event time, currency ID and bank number of one
 * SelroLix_Action_GamingMachine as EventArgs. The constructor copies all seven from the action in
 * one pass; the amount, time and currency are nullable, so each may be absent.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GamingMachine"/> Actions.
  ///</summary>
  public class SelroLix_Action_GamingMachineEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException at the first read.
    /// </summary>
    public SelroLix_Action_GamingMachineEventArgs(SelroLix_Action_GamingMachine initAction)
    {
      aMachineLocation = initAction.aMachineLocation;
      aCalltype = initAction.aCalltype;
      aAmount = initAction.aAmount;
      aPlayerID = initAction.aPlayerID;
      aEventDateTime = initAction.aEventDateTime;
      aCurrencyID = initAction.aCurrencyID;
      aBankNumber = initAction.aBankNumber;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; outside code must supply an action.
    /// </summary>
    private SelroLix_Action_GamingMachineEventArgs() {}
    private string _aMachineLocation;
    public string aMachineLocation
    {
      get { return _aMachineLocation; }
      set { _aMachineLocation = value; }
    }
    private string _aCalltype;
    public string aCalltype
    {
      get { return _aCalltype; }
      set { _aCalltype = value; }
    }
    /// <summary>
    /// Nullable: check HasValue, since reading Value with no amount throws
    /// InvalidOperationException.
    /// </summary>
    private double? _aAmount;
    public double? aAmount
    {
      get { return _aAmount; }
      set { _aAmount = value; }
    }
    private string _aPlayerID;
    public string aPlayerID
    {
      get { return _aPlayerID; }
      set { _aPlayerID = value; }
    }
    private DateTimeOffset? _aEventDateTime;
    public DateTimeOffset? aEventDateTime
    {
      get { return _aEventDateTime; }
      set { _aEventDateTime = value; }
    }
    /// <summary>
    /// Nullable long; null and 0 are different values here.
    /// </summary>
    private long? _aCurrencyID;
    public long? aCurrencyID
    {
      get { return _aCurrencyID; }
      set { _aCurrencyID = value; }
    }
    private string _aBankNumber;
    public string aBankNumber
    {
      get { return _aBankNumber; }
      set { _aBankNumber = value; }
    }
  }
}
