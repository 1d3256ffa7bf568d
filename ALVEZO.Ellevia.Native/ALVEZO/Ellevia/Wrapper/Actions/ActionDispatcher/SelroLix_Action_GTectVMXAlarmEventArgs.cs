using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMXAlarmEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMXAlarmEventArgs : System.EventArgs
    {
        /// <summary>
        /// Unlike the VMD alarm args, number, group and track ID are plain int, so a missing value
        /// reads as 0 rather than null.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private GngGTectAlarmReason _aGTectVMXAlarmType;
        private int _aNumber;
        private int _aGroup;
        private int _aTrackID;
        private GngRect _aAlarmArea;
        private string _aObjectPath;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMXAlarm
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMXAlarmEventArgs(SelroLix_Action_GTectVMXAlarm initAction)
        {
            // All seven values are copied once at construction; a null initAction throws on this
            // first read.
            aChannel = initAction.aChannel;
            aGTectVMXAlarmType = initAction.aGTectVMXAlarmType;
            aNumber = initAction.aNumber;
            aGroup = initAction.aGroup;
            aTrackID = initAction.aTrackID;
            aAlarmArea = initAction.aAlarmArea;
            // The object path is a string reference and may be null.
            aObjectPath = initAction.aObjectPath;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMXAlarm
        ///</summary>
        private SelroLix_Action_GTectVMXAlarmEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMXAlarm.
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
        ///The aGTectVMXAlarmType parameter of SelroLix_Action_GTectVMXAlarm.
        ///</summary>
        public GngGTectAlarmReason aGTectVMXAlarmType
        {
            get
            {
                return _aGTectVMXAlarmType;
            }
            set
            {
                _aGTectVMXAlarmType = value;
            }
        }


        ///<summary>
        ///The aNumber parameter of SelroLix_Action_GTectVMXAlarm.
        ///</summary>
        public int aNumber
        {
            get
            {
                return _aNumber;
            }
            set
            {
                _aNumber = value;
            }
        }


        ///<summary>
        ///The aGroup parameter of SelroLix_Action_GTectVMXAlarm.
        ///</summary>
        public int aGroup
        {
            get
            {
                return _aGroup;
            }
            set
            {
                _aGroup = value;
            }
        }


        ///<summary>
        ///The aTrackID parameter of SelroLix_Action_GTectVMXAlarm.
        ///</summary>
        public int aTrackID
        {
            get
            {
                return _aTrackID;
            }
            set
            {
                _aTrackID = value;
            }
        }


        ///<summary>
        ///The aAlarmArea parameter of SelroLix_Action_GTectVMXAlarm.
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


        ///<summary>
        ///The aObjectPath parameter of SelroLix_Action_GTectVMXAlarm.
        ///</summary>
        public string aObjectPath
        {
            get
            {
                return _aObjectPath;
            }
            set
            {
                _aObjectPath = value;
            }
        }
    }
}
