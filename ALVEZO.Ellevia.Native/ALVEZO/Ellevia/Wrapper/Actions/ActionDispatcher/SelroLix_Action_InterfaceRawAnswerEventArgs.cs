using System;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_InterfaceRawAnswerEventArgs
    ///</summary>
    public class SelroLix_Action_InterfaceRawAnswerEventArgs : System.EventArgs
    {
        /// <summary>
        /// Same shape as the raw data args; the data string is passed on unparsed and may be null.
        /// </summary>
        private string _aInterfaceName;
        private DateTimeOffset _aTimeStamp;
        private string _aData;


        ///<summary>
        ///EventArgs for SelroLix_Action_InterfaceRawAnswer
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_InterfaceRawAnswerEventArgs(SelroLix_Action_InterfaceRawAnswer initAction)
        {
            // A null initAction throws NullReferenceException here.
            aInterfaceName = initAction.aInterfaceName;
            aTimeStamp = initAction.aTimeStamp;
            aData = initAction.aData;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_InterfaceRawAnswer
        ///</summary>
        private SelroLix_Action_InterfaceRawAnswerEventArgs()
        {        
        }

        ///<summary>
        ///The aInterfaceName parameter of SelroLix_Action_InterfaceRawAnswer.
        ///</summary>
        public string aInterfaceName
        {
            get
            {
                return _aInterfaceName;
            }
            set
            {
                _aInterfaceName = value;
            }
        }


        ///<summary>
        ///The aTimeStamp parameter of SelroLix_Action_InterfaceRawAnswer.
        ///</summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _aTimeStamp;
            }
            set
            {
                _aTimeStamp = value;
            }
        }


        ///<summary>
        ///The aData parameter of SelroLix_Action_InterfaceRawAnswer.
        ///</summary>
        public string aData
        {
            get
            {
                return _aData;
            }
            set
            {
                _aData = value;
            }
        }
    }
}
