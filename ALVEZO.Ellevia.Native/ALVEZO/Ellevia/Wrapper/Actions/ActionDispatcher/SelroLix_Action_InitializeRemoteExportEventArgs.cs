using System;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_InitializeRemoteExportEventArgs
    ///</summary>
    public class SelroLix_Action_InitializeRemoteExportEventArgs : System.EventArgs
    {
        /// <summary>
        /// The viewer is held as a media channel ID; the device is a Guid and may be Guid.Empty.
        /// </summary>
        private GngMediaChannelID _aViewer;
        private Guid _aDevice;


        ///<summary>
        ///EventArgs for SelroLix_Action_InitializeRemoteExport
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_InitializeRemoteExportEventArgs(SelroLix_Action_InitializeRemoteExport initAction)
        {
            // A null initAction throws NullReferenceException here.
            aViewer = initAction.aViewer;
            aDevice = initAction.aDevice;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_InitializeRemoteExport
        ///</summary>
        private SelroLix_Action_InitializeRemoteExportEventArgs()
        {        
        }

        ///<summary>
        ///The aViewer parameter of SelroLix_Action_InitializeRemoteExport.
        ///</summary>
        public GngMediaChannelID aViewer
        {
            get
            {
                return _aViewer;
            }
            set
            {
                _aViewer = value;
            }
        }


        ///<summary>
        ///The aDevice parameter of SelroLix_Action_InitializeRemoteExport.
        ///</summary>
        public Guid aDevice
        {
            get
            {
                return _aDevice;
            }
            set
            {
                _aDevice = value;
            }
        }
    }
}
