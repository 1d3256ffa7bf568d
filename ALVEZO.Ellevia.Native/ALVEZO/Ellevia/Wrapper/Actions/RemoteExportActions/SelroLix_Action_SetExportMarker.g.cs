namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{  
    /// <summary>
    /// Since the export device has no direct access to the camera
    /// channels, only to remote exports, this action may be the only way
    /// to create an export marker for the currently viewed image to
    /// support an operator during export job creation.
    /// </summary>
    public class SelroLix_Action_SetExportMarker: ElleviaAction
    {
        private ElleviaMediaChannelID fViewer;
        private ElleviaPlcExportMarker fMarker;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initViewer">
        /// video channel ID of the viewer, used to get export marker 
        /// information from the viewer with fCoID = "c_Marker_Request"
        /// </param>
        public SelroLix_Action_SetExportMarker(ElleviaMediaChannelID initViewer,
                                            ElleviaPlcExportMarker initMarker)
            : base(
                SelroLixActionCode.ac_SetExportMarker,
                "SetExportMarker",
                12,
                "RemoteExport")
        { 
            bool success = false;
            try
            {
                this.fViewer = initViewer;
                this.fMarker = initMarker;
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
        /// Gets or sets the aMarker
        /// </summary>
        public ElleviaPlcExportMarker aMarker
        {
            get { return this.fMarker; }
            set { this.fMarker = value; }
        }
    }
}
