/*
 * Event data for a sensor-alarm-finished action, holding the channel and sensor kind that the
 * constructor copies from the action. The private parameterless constructor ties construction to
 * an action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SensorAlarmFinishedEventArgs: EventArgs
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
    

        public SelroLix_Action_SensorAlarmFinishedEventArgs(SelroLix_Action_SensorAlarmFinished initAction)
        {
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            // Keeps the new instance reachable up to this point of the constructor.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SensorAlarmFinishedEventArgs() { }
    }
}
