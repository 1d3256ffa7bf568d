/*
 * Turns a status request action into event data: the constructor copies the action's channel and
 * sensor kind into private fields, and handlers read or overwrite them through plain properties,
 * with no check or conversion on either path.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCAStatusRequestEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCAStatusRequestEventArgs(SelroLix_Action_VCAStatusRequest initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Being private, this keeps outside code from building the event data without a source
        /// action.
        /// </summary>
        private SelroLix_Action_VCAStatusRequestEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aChannel;
        private GngVideoSensorKind _aSensorType;
        #endregion

        #region Properties
        public GngMediaChannelID aChannel
        {
            get { return _aChannel; }
            set { _aChannel = value; }
        }

        public GngVideoSensorKind aSensorType
        {
            get { return _aSensorType; }
            set { _aSensorType = value; }
        }
        #endregion
    }
}
