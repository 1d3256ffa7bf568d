using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IPCameraRawCommandEventArgs
    ///</summary>
    public class SelroLix_Action_IPCameraRawCommandEventArgs : System.EventArgs
    {
        private string _aURL;
        private string _aUser;
        /// <summary>
        /// The password is held as a plain string and reachable by every subscriber through the
        /// public getter.
        /// </summary>
        private string _aPassword;
        private string _aPOST;


        ///<summary>
        ///EventArgs for SelroLix_Action_IPCameraRawCommand
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IPCameraRawCommandEventArgs(SelroLix_Action_IPCameraRawCommand initAction)
        {
            // A null initAction throws NullReferenceException here.
            aURL = initAction.aURL;
            aUser = initAction.aUser;
            aPassword = initAction.aPassword;
            // The POST string is passed on as is; nothing here builds or checks the request.
            aPOST = initAction.aPOST;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_IPCameraRawCommand
        ///</summary>
        private SelroLix_Action_IPCameraRawCommandEventArgs()
        {        
        }

        ///<summary>
        ///The aURL parameter of SelroLix_Action_IPCameraRawCommand.
        ///</summary>
        public string aURL
        {
            get
            {
                return _aURL;
            }
            set
            {
                _aURL = value;
            }
        }


        ///<summary>
        ///The aUser parameter of SelroLix_Action_IPCameraRawCommand.
        ///</summary>
        public string aUser
        {
            get
            {
                return _aUser;
            }
            set
            {
                _aUser = value;
            }
        }


        ///<summary>
        ///The aPassword parameter of SelroLix_Action_IPCameraRawCommand.
        ///</summary>
        public string aPassword
        {
            get
            {
                return _aPassword;
            }
            set
            {
                _aPassword = value;
            }
        }


        ///<summary>
        ///The aPOST parameter of SelroLix_Action_IPCameraRawCommand.
        ///</summary>
        public string aPOST
        {
            get
            {
                return _aPOST;
            }
            set
            {
                _aPOST = value;
            }
        }
    }
}
