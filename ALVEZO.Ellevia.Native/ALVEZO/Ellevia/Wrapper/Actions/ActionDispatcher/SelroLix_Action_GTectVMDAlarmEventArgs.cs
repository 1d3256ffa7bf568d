using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMDAlarmEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMDAlarmEventArgs : System.EventArgs
    {
        /// <summary>
        /// Group, zone and cycle are nullable, so a subscriber must handle an alarm that carries
        /// none of them.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private GngVMDGroup? _aVMDGroup;
        private int? _aVMDZone;
        private GngVMDCycle? _aVMDCycle;
        private GngRect _aAlarmArea;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDAlarm
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMDAlarmEventArgs(SelroLix_Action_GTectVMDAlarm initAction)
        {
            // Values are copied once at construction, in declaration order; a null initAction
            // throws on this first read.
            aChannel = initAction.aChannel;
            aVMDGroup = initAction.aVMDGroup;
            aVMDZone = initAction.aVMDZone;
            aVMDCycle = initAction.aVMDCycle;
            // If GngRect is a reference type, this shares the action's rectangle rather than
            // copying it.
            aAlarmArea = initAction.aAlarmArea;
            
            // KeepAlive on this only keeps the args object reachable to this point; it does not
            // extend the action's lifetime.
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDAlarm
        ///</summary>
        private SelroLix_Action_GTectVMDAlarmEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMDAlarm.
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


        ///<summary>
        ///The aVMDGroup parameter of SelroLix_Action_GTectVMDAlarm.
        ///</summary>
        public GngVMDGroup? aVMDGroup
        {
            get
            {
                return _aVMDGroup;
            }
            set
            {
                _aVMDGroup = value;
            }
        }


        ///<summary>
        ///The aVMDZone parameter of SelroLix_Action_GTectVMDAlarm.
        ///</summary>
        public int? aVMDZone
        {
            get
            {
                return _aVMDZone;
            }
            set
            {
                _aVMDZone = value;
            }
        }


        ///<summary>
        ///The aVMDCycle parameter of SelroLix_Action_GTectVMDAlarm.
        ///</summary>
        public GngVMDCycle? aVMDCycle
        {
            get
            {
                return _aVMDCycle;
            }
            set
            {
                _aVMDCycle = value;
            }
        }


        ///<summary>
        ///The aAlarmArea parameter of SelroLix_Action_GTectVMDAlarm.
        ///</summary>
        public GngRect aAlarmArea
        {
            get
            {
                return _aAlarmArea;
            }
            set
            {
                _aAlarmArea = value;
            }
        }
    }
}
