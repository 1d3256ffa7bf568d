using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMDInhibitAlarmEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMDInhibitAlarmEventArgs : System.EventArgs
    {
        /// <summary>
        /// Same fields as the VMD alarm args; group, zone and cycle may be null and must be checked
        /// before use.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private GngVMDGroup? _aVMDGroup;
        private int? _aVMDZone;
        private GngVMDCycle? _aVMDCycle;
        private GngRect _aAlarmArea;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDInhibitAlarm
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMDInhibitAlarmEventArgs(SelroLix_Action_GTectVMDInhibitAlarm initAction)
        {
            // Values are copied once from the action; a null initAction throws on this first read.
            aChannel = initAction.aChannel;
            aVMDGroup = initAction.aVMDGroup;
            aVMDZone = initAction.aVMDZone;
            aVMDCycle = initAction.aVMDCycle;
            aAlarmArea = initAction.aAlarmArea;
            
            // KeepAlive on this only keeps the args object reachable to this point; it does not
            // pin the action.
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDInhibitAlarm
        ///</summary>
        private SelroLix_Action_GTectVMDInhibitAlarmEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMDInhibitAlarm.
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
        ///The aVMDGroup parameter of SelroLix_Action_GTectVMDInhibitAlarm.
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
        ///The aVMDZone parameter of SelroLix_Action_GTectVMDInhibitAlarm.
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
        ///The aVMDCycle parameter of SelroLix_Action_GTectVMDInhibitAlarm.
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
        ///The aAlarmArea parameter of SelroLix_Action_GTectVMDInhibitAlarm.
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
