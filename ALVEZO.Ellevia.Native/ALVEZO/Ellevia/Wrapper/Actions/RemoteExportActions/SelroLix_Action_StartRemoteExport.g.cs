using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{  
    /// <summary>
    /// Starts an export job with "Back Up" functionality of NVR
    /// </summary>
    public class SelroLix_Action_StartRemoteExport: ElleviaAction
    {
        private Guid fExportID;
        private Guid fDevice;
        private ElleviaPlcBackupFormat fBackupFormat;
        private ElleviaMediaChannelID fChannel;
        private DateTimeOffset fSelectionBegin;
        private DateTimeOffset fSelectionEnd;
        private string fJobID;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initExportID">
        /// Guid of the export job
        /// </param>
        /// <param name="initDevice">
        /// unique identification of a remote export device
        /// </param>
        /// <param name="initBackupFormat">
        /// Format for Backup job, currently up to 1.99 we 
        /// only support native format
        /// </param>
        /// <param name="initChannel">
        /// Video channel for back up recording
        /// </param>
        /// <param name="initSelectionBegin">
        /// Begin of export media data
        /// </param>
        /// <param name="initSelectionEnd">
        /// End of export media data
        /// </param>
        /// <param name="initJobID">
        /// MEDIA database internal ID of a backup job
        /// </param>
        public SelroLix_Action_StartRemoteExport(Guid initExportID,
                                              Guid initDevice,
                                              ElleviaPlcBackupFormat initBackupFormat,
                                              ElleviaMediaChannelID initChannel,
                                              DateTimeOffset initSelectionBegin,
                                              DateTimeOffset initSelectionEnd,
                                              string initJobID)
            : base(
                SelroLixActionCode.ac_StartRemoteExport,
                "StartRemoteExport",
                12,
                "RemoteExport")
        { 
            bool success = false;
            try
            {
                this.fExportID = initExportID;
                this.fDevice = initDevice;
                this.fBackupFormat = initBackupFormat;
                this.fChannel = initChannel;
                this.fSelectionBegin = initSelectionBegin;
                this.fSelectionEnd = initSelectionEnd;
                this.fJobID = initJobID;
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
        /// Gets or sets the aExportID
        /// </summary>
        public Guid aExportID
        {
            get { return this.fExportID; }
            set {  this.fExportID = value; }
        }

        /// <summary>
        /// Gets or sets the aDevice
        /// </summary>
        public Guid aDevice
        {
            get { return this.fDevice; }
            set { this.fDevice = value; }
        }

        /// <summary>
        /// Gets or sets the aBackupFormat
        /// </summary>
        public ElleviaPlcBackupFormat aBackupFormat
        {
            get { return this.fBackupFormat; }
            set { this.fBackupFormat = value; }
        }

        /// <summary>
        /// Gets or sets the aChannel
        /// </summary>
        public ElleviaMediaChannelID aChannel
        {
            get { return this.fChannel; }
            set { this.fChannel = value; }
        }

        /// <summary>
        /// Gets or sets the aSelectionBegin
        /// </summary>
        public DateTimeOffset aSelectionBegin
        {
            get { return this.fSelectionBegin; }
            set { this.fSelectionBegin = value; }
        }

        /// <summary>
        /// Gets or sets the aSelectionEnd
        /// </summary>
        public DateTimeOffset aSelectionEnd
        {
            get { return this.fSelectionEnd; }
            set { this.fSelectionEnd = value; }
        }

        /// <summary>
        /// Gets or sets the aJobID
        /// </summary>
        public string aJobID
        {
            get { return this.fJobID; }
            set { this.fJobID = value; }
        }
    }
}
