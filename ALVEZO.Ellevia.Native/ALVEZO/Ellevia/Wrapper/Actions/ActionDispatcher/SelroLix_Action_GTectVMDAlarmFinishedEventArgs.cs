using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMDAlarmFinishedEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMDAlarmFinishedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Carries only the channel, so a handler cannot tell from these args which group, zone or
        /// area had raised the alarm.
        /// </summary>
        private GngMediaChannelID _aChannel;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDAlarmFinished
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMDAlarmFinishedEventArgs(SelroLix_Action_GTectVMDAlarmFinished initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDAlarmFinished
        ///</summary>
        private SelroLix_Action_GTectVMDAlarmFinishedEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMDAlarmFinished.
        ///</summary>
        public GngMediaChannelID aChannel
        {
            get
            {
                return _aChannel;
            }
            set
            {
                _aChannel = value;
            }
        }
    }
}
