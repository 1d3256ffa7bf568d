using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{  
    /// <summary>
    /// The remote export needs a viewer. Assign one to this 
    /// remote export device with this action if the export does
    /// not reference a viewer for the exported images.
    /// </summary>
    public class SelroLix_Action_InitializeRemoteExport: ElleviaAction
    {
        private ElleviaMediaChannelID fViewer;
        private Guid fDevice;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initViewer">
        /// video channel ID of the viewer for export initialization
        /// </param>
        /// <param name="initDevice">
        /// unique id of the remote export device to be initialized
        /// </param>
        public SelroLix_Action_InitializeRemoteExport(ElleviaMediaChannelID initViewer,
                                                   Guid initDevice)
            : base(
                SelroLixActionCode.ac_InitializeRemoteExport,
                "InitializeRemoteExport",
                12,
                "RemoteExport")
        { 
            bool success = false;
            try
            {
                this.fViewer = initViewer;
                this.fDevice = initDevice;
                success = true;
            }
            finally
            {
                if (!success)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the aViewer
        /// </summary>
        public ElleviaMediaChannelID aViewer
        {
            get { return this.fViewer; }
            set {  this.fViewer = value; }
        }

        /// <summary>
        /// Gets or sets the aDevice
        /// </summary>
        public Guid aDevice
        {
            get { return this.fDevice; }
            set { this.fDevice = value; }
        }
    }
}
