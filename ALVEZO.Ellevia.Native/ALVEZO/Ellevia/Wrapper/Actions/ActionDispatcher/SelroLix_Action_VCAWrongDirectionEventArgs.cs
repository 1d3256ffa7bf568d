/*
 * Holds the data of a wrong-direction VCA action for event handlers: the constructor takes
 * channel, VCA type, trigger name and object info from the action, and the properties pass them
 * through unchanged in both directions.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCAWrongDirectionEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCAWrongDirectionEventArgs(SelroLix_Action_VCAWrongDirection initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
            // GC.KeepAlive references this instance after the last assignment, so the collector
            // counts it as reachable until all four values are set.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VCAWrongDirectionEventArgs() { /* don't call this implicitly */ }
        #endregion
        #region Fields
        private GngMediaChannelID _aChannel;
        private GngVCAType _aType;
        private string _aTriggerName;
        private string _aObjectInfo;
        #endregion
        #region Properties
        public GngMediaChannelID aChannel { get { return _aChannel; } set { _aChannel = value; } }
        public GngVCAType aType { get { return _aType; } set { _aType = value; } }
        public string aTriggerName { get { return _aTriggerName; } set { _aTriggerName = value; } }
        public string aObjectInfo { get { return _aObjectInfo; } set { _aObjectInfo = value; } }
        #endregion
    }
}
