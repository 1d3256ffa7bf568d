/*
 * Holds the channel, optional sterile zone, virtual fence, VMD group, zone and cycle, and the
 * alarm area of one SelroLix_Action_GTectDualSensorAlarm as EventArgs. The constructor copies all
 * seven from the action once; five of them are nullable, so any of those may carry no value.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  ///<summary>
  /// EventArgs for the <see cref="SelroLix_Action_GTectDualSensorAlarm"/> Actions.
  ///</summary>
  public class SelroLix_Action_GTectDualSensorAlarmEventArgs : EventArgs
  {
    /// <summary>
    /// A null initAction throws NullReferenceException at the first read.
    /// </summary>
    public SelroLix_Action_GTectDualSensorAlarmEventArgs(SelroLix_Action_GTectDualSensorAlarm initAction)
    {
      aChannel = initAction.aChannel;
      aSterileZoneNumber = initAction.aSterileZoneNumber;
      aVirtualFenceNumber = initAction.aVirtualFenceNumber;
      aVMDGroup = initAction.aVMDGroup;
      aVMDZone = initAction.aVMDZone;
      aVMDCycle = initAction.aVMDCycle;
      aAlarmArea = initAction.aAlarmArea;

      GC.KeepAlive(this);
    }
    /// <summary>
    /// Private; construction from outside needs an action.
    /// </summary>
    private SelroLix_Action_GTectDualSensorAlarmEventArgs() {}
    private ElleviaMediaChannelID _aChannel;
    public ElleviaMediaChannelID aChannel
    {
      get { return _aChannel; }
      set { _aChannel = value; }
    }
    /// <summary>
    /// Nullable, like the four after it: test HasValue first, as reading Value when empty throws
    /// InvalidOperationException.
    /// </summary>
    private int? _aSterileZoneNumber;
    public int? aSterileZoneNumber
    {
      get { return _aSterileZoneNumber; }
      set { _aSterileZoneNumber = value; }
    }
    private int? _aVirtualFenceNumber;
    public int? aVirtualFenceNumber
    {
      get { return _aVirtualFenceNumber; }
      set { _aVirtualFenceNumber = value; }
    }
    private ElleviaVMDGroup? _aVMDGroup;
    public ElleviaVMDGroup? aVMDGroup
    {
      get { return _aVMDGroup; }
      set { _aVMDGroup = value; }
    }
    private int? _aVMDZone;
    public int? aVMDZone
    {
      get { return _aVMDZone; }
      set { _aVMDZone = value; }
    }
    private ElleviaVMDCycle? _aVMDCycle;
    public ElleviaVMDCycle? aVMDCycle
    {
      get { return _aVMDCycle; }
      set { _aVMDCycle = value; }
    }
    /// <summary>
    /// Unlike the zone and cycle values, this property is not nullable.
    /// </summary>
    private ElleviaRect _aAlarmArea;
    public ElleviaRect aAlarmArea
    {
      get { return _aAlarmArea; }
      set { _aAlarmArea = value; }
    }
  }
}
