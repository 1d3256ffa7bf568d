using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMXAlarmFinishedEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMXAlarmFinishedEventArgs : System.EventArgs
    {
        /// <summary>
        /// The alarm type and number are kept so a handler can pair this finish with the alarm that
        /// started it.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private GngGTectAlarmReason _aGTectVMXAlarmType;
        private int _aNumber;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMXAlarmFinished
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMXAlarmFinishedEventArgs(SelroLix_Action_GTectVMXAlarmFinished initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            aGTectVMXAlarmType = initAction.aGTectVMXAlarmType;
            aNumber = initAction.aNumber;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMXAlarmFinished
        ///</summary>
        private SelroLix_Action_GTectVMXAlarmFinishedEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMXAlarmFinished.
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
        ///The aGTectVMXAlarmType parameter of SelroLix_Action_GTectVMXAlarmFinished.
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
        ///The aNumber parameter of SelroLix_Action_GTectVMXAlarmFinished.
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
    }
}
