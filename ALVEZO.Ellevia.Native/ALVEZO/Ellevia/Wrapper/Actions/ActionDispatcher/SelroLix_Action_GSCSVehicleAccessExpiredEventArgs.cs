/*
 * Copies one SelroLix_Action_GSCSVehicleAccessExpired into EventArgs with ten read/write
 * properties: sequence number, plate, time stamp, expiring time, company category and name,
 * reason, lane, channel and an optional direction. The constructor reads every value from the
 * action in a single pass, so the numeric, string and time values reflect the action only as it
 * stood at construction.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GSCSVehicleAccessExpired"/> Actions.
  ///</summary>
  public class SelroLix_Action_GSCSVehicleAccessExpiredEventArgs : EventArgs
  {
    /// <summary>
    /// Reads all ten values from initAction; a null action throws NullReferenceException before any
    /// property is set.
    /// </summary>
    public SelroLix_Action_GSCSVehicleAccessExpiredEventArgs(SelroLix_Action_GSCSVehicleAccessExpired initAction)
    {
      aSequenceID = initAction.aSequenceID;
      aPlateNo = initAction.aPlateNo;
      aTimeStamp = initAction.aTimeStamp;
      aExpiringTime = initAction.aExpiringTime;
      aCompanyCategory = initAction.aCompanyCategory;
      aCompanyName = initAction.aCompanyName;
      aReason = initAction.aReason;
      aTrafficLane = initAction.aTrafficLane;
      aChannel = initAction.aChannel;
      aDirection = initAction.aDirection;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private, so outside code must pass an action to build these args.
    /// </summary>
    private SelroLix_Action_GSCSVehicleAccessExpiredEventArgs() {}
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
    /// <summary>
    /// A second DateTimeOffset beside aTimeStamp; both are copied unchanged and nothing here checks
    /// which comes first.
    /// </summary>
    private DateTimeOffset _aExpiringTime;
    public DateTimeOffset aExpiringTime
    {
      get { return _aExpiringTime; }
      set { _aExpiringTime = value; }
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
    /// Nullable: test HasValue before Value, which throws InvalidOperationException when no
    /// direction is held.
    /// </summary>
    private ElleviaTrafficDirection? _aDirection;
    public ElleviaTrafficDirection? aDirection
    {
      get { return _aDirection; }
      set { _aDirection = value; }
    }
  }
}
