using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMDInhibitAlarmFinishedEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMDInhibitAlarmFinishedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Carries only the channel, so a handler must pair it with an earlier inhibit alarm by
        /// channel alone.
        /// </summary>
        private GngMediaChannelID _aChannel;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDInhibitAlarmFinished
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMDInhibitAlarmFinishedEventArgs(SelroLix_Action_GTectVMDInhibitAlarmFinished initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDInhibitAlarmFinished
        ///</summary>
        private SelroLix_Action_GTectVMDInhibitAlarmFinishedEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMDInhibitAlarmFinished.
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
