/*
 * Wraps one SelroLix_Action_GSCSVehicleAccessPending as EventArgs with nine read/write properties:
 * sequence number, plate, time stamp, company category and name, reason, traffic lane, channel and
 * an optional direction. The constructor copies them from the action in a single pass, so the args
 * keep the numeric, string and time values seen at that moment even if the action changes later.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GSCSVehicleAccessPending"/> Actions.
  ///</summary>
  public class SelroLix_Action_GSCSVehicleAccessPendingEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException before any of the nine values is stored.
    /// </summary>
    public SelroLix_Action_GSCSVehicleAccessPendingEventArgs(SelroLix_Action_GSCSVehicleAccessPending initAction)
    {
      aSequenceID = initAction.aSequenceID;
      aPlateNo = initAction.aPlateNo;
      aTimeStamp = initAction.aTimeStamp;
      aCompanyCategory = initAction.aCompanyCategory;
      aCompanyName = initAction.aCompanyName;
      aReason = initAction.aReason;
      aTrafficLane = initAction.aTrafficLane;
      aChannel = initAction.aChannel;
      aDirection = initAction.aDirection;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so outside code cannot build these args without an action.
    /// </summary>
    private SelroLix_Action_GSCSVehicleAccessPendingEventArgs() {}
    private int _aSequenceID;
    public int aSequenceID
    {
      get { return _aSequenceID; }
      set { _aSequenceID = value; }
    }
    private string _aPlateNo;
    public string aPlateNo
    {
      get { return _aPlateNo; }
      set { _aPlateNo = value; }
    }
    private DateTimeOffset _aTimeStamp;
    public DateTimeOffset aTimeStamp
    {
      get { return _aTimeStamp; }
      set { _aTimeStamp = value; }
    }
    private string _aCompanyCategory;
    public string aCompanyCategory
    {
      get { return _aCompanyCategory; }
      set { _aCompanyCategory = value; }
    }
    private string _aCompanyName;
    public string aCompanyName
    {
      get { return _aCompanyName; }
      set { _aCompanyName = value; }
    }
    private string _aReason;
    public string aReason
    {
      get { return _aReason; }
      set { _aReason = value; }
    }
    /// <summary>
    /// Lane is held as text, copied unchanged.
    /// </summary>
    private string _aTrafficLane;
    public string aTrafficLane
    {
      get { return _aTrafficLane; }
      set { _aTrafficLane = value; }
    }
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    /// <summary>
    /// Nullable: HasValue must be true before reading Value, else InvalidOperationException is
    /// thrown; the public setter also accepts null.
    /// </summary>
    private ElleviaTrafficDirection? _aDirection;
    public ElleviaTrafficDirection? aDirection
    {
      get { return _aDirection; }
      set { _aDirection = value; }
    }
  }
}
