/*
 * Carries a sensor-inhibit video alarm action as event data: channel, sensor kind, optional area,
 * cell, group, zone and cycle values, and an alarm rectangle. The constructor copies the eight
 * values from the action once. The optional values stay null where the action has null, so
 * handlers must test them before use rather than assume a zero or default.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SensorInhibitVideoAlarmExEventArgs: EventArgs
    {
        private GngMediaChannelID _aChannel;
        public GngMediaChannelID aChannel
        {
            get { return this._aChannel; }
            set { this._aChannel = value; }
        }

        private GngVideoSensorKind _aSensorType;
        public GngVideoSensorKind aSensorType
        {
            get { return this._aSensorType; }
            set { this._aSensorType = value; }
        }

        private GngADArea? _aADArea;
        public GngADArea? aADArea
        {
            get { return this._aADArea; }
            set { this._aADArea = value; }
        }

        /// <summary>
        /// Nullable int: reading .Value while it is null throws InvalidOperationException, so check
        /// HasValue first.
        /// </summary>
        private int? _aADCell;
        public int? aADCell
        {
            get { return this._aADCell; }
            set { this._aADCell = value; }
        }

        private GngVMDGroup? _aVMDGroup;
        public GngVMDGroup? aVMDGroup
        {
            get { return this._aVMDGroup; }
            set { this._aVMDGroup = value; }
        }

        private int? _aVMDZone;
        public int? aVMDZone
        {
            get { return this._aVMDZone; }
            set { this._aVMDZone = value; }
        }

        private GngVMDCycle? _aVMDCycle;
        public GngVMDCycle? aVMDCycle
        {
            get { return this._aVMDCycle; }
            set { this._aVMDCycle = value; }
        }

        /// <summary>
        /// Declared without a question mark, unlike the optional fields above it; it takes the
        /// action's aAlarmArea as is.
        /// </summary>
        private GngRect _aAlarmArea;
        public GngRect aAlarmArea
        {
            get { return this._aAlarmArea; }
            set { this._aAlarmArea = value; }
        }
    

        /// <summary>
        /// Copies the fields in declaration order; no value is checked or converted on the way.
        /// </summary>
        public SelroLix_Action_SensorInhibitVideoAlarmExEventArgs(SelroLix_Action_SensorInhibitVideoAlarmEx initAction)
        {
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            this.aADArea = initAction.aADArea;
            this.aADCell = initAction.aADCell;
            this.aVMDGroup = initAction.aVMDGroup;
            this.aVMDZone = initAction.aVMDZone;
            this.aVMDCycle = initAction.aVMDCycle;
            this.aAlarmArea = initAction.aAlarmArea;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SensorInhibitVideoAlarmExEventArgs() { }
    }
}
