using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IPCameraRawCommandExEventArgs
    ///</summary>
    public class SelroLix_Action_IPCameraRawCommandExEventArgs : System.EventArgs
    {
        private string _aURL;
        private string _aUser;
        private string _aPassword;
        /// <summary>
        /// The body is passed on as is and may be null.
        /// </summary>
        private string _aHTTPMessageBody;
        /// <summary>
        /// The request method is nullable; a null here means the action named no method.
        /// </summary>
        private GngHTTPCommandType? _aHTTPRequestMethod;


        ///<summary>
        ///EventArgs for SelroLix_Action_IPCameraRawCommandEx
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IPCameraRawCommandExEventArgs(SelroLix_Action_IPCameraRawCommandEx initAction)
        {
            // A null initAction throws NullReferenceException here.
            aURL = initAction.aURL;
            aUser = initAction.aUser;
            // The password is copied as a plain string and exposed through a public getter and
            // setter.
            aPassword = initAction.aPassword;
            aHTTPMessageBody = initAction.aHTTPMessageBody;
            aHTTPRequestMethod = initAction.aHTTPRequestMethod;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_IPCameraRawCommandEx
        ///</summary>
        private SelroLix_Action_IPCameraRawCommandExEventArgs()
        {        
        }

        ///<summary>
        ///The aURL parameter of SelroLix_Action_IPCameraRawCommandEx.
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
        ///The aUser parameter of SelroLix_Action_IPCameraRawCommandEx.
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
        ///The aPassword parameter of SelroLix_Action_IPCameraRawCommandEx.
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
        ///The aHTTPMessageBody parameter of SelroLix_Action_IPCameraRawCommandEx.
        ///</summary>
        public string aHTTPMessageBody
        {
            get
            {
                return _aHTTPMessageBody;
            }
            set
            {
                _aHTTPMessageBody = value;
            }
        }


        ///<summary>
        ///The aHTTPRequestMethod parameter of SelroLix_Action_IPCameraRawCommandEx.
        ///</summary>
        public GngHTTPCommandType? aHTTPRequestMethod
        {
            get
            {
                return _aHTTPRequestMethod;
            }
            set
            {
                _aHTTPRequestMethod = value;
            }
        }
    }
}
