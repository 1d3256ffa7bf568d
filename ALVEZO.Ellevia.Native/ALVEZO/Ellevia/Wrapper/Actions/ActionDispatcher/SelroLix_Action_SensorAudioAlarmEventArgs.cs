/*
 * Event data for an audio sensor alarm action. It holds only the channel, which the constructor
 * copies from the action, and outside this class it cannot be created without an action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.AudioActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SensorAudioAlarmEventArgs: EventArgs
    {
        private GngMediaChannelID _aChannel;
        public GngMediaChannelID aChannel
        {
            get { return this._aChannel; }
            set { this._aChannel = value; }
        }
    

        public SelroLix_Action_SensorAudioAlarmEventArgs(SelroLix_Action_SensorAudioAlarm initAction)
        {
            this.aChannel = initAction.aChannel;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SensorAudioAlarmEventArgs() { }
    }
}
