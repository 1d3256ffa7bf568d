using System;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_InterfaceRawDataEventArgs
    ///</summary>
    public class SelroLix_Action_InterfaceRawDataEventArgs : System.EventArgs
    {
        /// <summary>
        /// The raw data string is passed on as received and may be null.
        /// </summary>
        private string _aInterfaceName;
        private DateTimeOffset _aTimeStamp;
        private string _aData;


        ///<summary>
        ///EventArgs for SelroLix_Action_InterfaceRawData
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_InterfaceRawDataEventArgs(SelroLix_Action_InterfaceRawData initAction)
        {
            // A null initAction throws NullReferenceException here.
            aInterfaceName = initAction.aInterfaceName;
            aTimeStamp = initAction.aTimeStamp;
            aData = initAction.aData;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_InterfaceRawData
        ///</summary>
        private SelroLix_Action_InterfaceRawDataEventArgs()
        {        
        }

        ///<summary>
        ///The aInterfaceName parameter of SelroLix_Action_InterfaceRawData.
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
        ///The aTimeStamp parameter of SelroLix_Action_InterfaceRawData.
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
        ///The aData parameter of SelroLix_Action_InterfaceRawData.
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
