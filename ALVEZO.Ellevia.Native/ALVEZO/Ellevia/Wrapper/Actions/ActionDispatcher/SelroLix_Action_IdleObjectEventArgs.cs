using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IdleObjectEventArgs
    ///</summary>
    public class SelroLix_Action_IdleObjectEventArgs : System.EventArgs
    {
        /// <summary>
        /// Trigger name and object info are free strings and may be null.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private GngVCAType _aType;
        private string _aTriggerName;
        private string _aObjectInfo;


        ///<summary>
        ///EventArgs for SelroLix_Action_IdleObject
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IdleObjectEventArgs(SelroLix_Action_IdleObject initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aTriggerName = initAction.aTriggerName;
            aObjectInfo = initAction.aObjectInfo;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_IdleObject
        ///</summary>
        private SelroLix_Action_IdleObjectEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_IdleObject.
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
        ///The aType parameter of SelroLix_Action_IdleObject.
        ///</summary>
        public GngVCAType aType
        {
            get
            {
                return _aType;
            }
            set
            {
                _aType = value;
            }
        }


        ///<summary>
        ///The aTriggerName parameter of SelroLix_Action_IdleObject.
        ///</summary>
        public string aTriggerName
        {
            get
            {
                return _aTriggerName;
            }
            set
            {
                _aTriggerName = value;
            }
        }


        ///<summary>
        ///The aObjectInfo parameter of SelroLix_Action_IdleObject.
        ///</summary>
        public string aObjectInfo
        {
            get
            {
                return _aObjectInfo;
            }
            set
            {
                _aObjectInfo = value;
            }
        }
    }
}
