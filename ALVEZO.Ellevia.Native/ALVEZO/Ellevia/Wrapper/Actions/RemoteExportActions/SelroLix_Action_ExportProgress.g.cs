using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{  
    /// <summary>
    /// Action for updating export progress.
    /// </summary>
    public class SelroLix_Action_ExportProgress: ElleviaAction
    {
        private Guid fExportID;
        private int fProgress;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initExportID">
        /// Guid of the export job
        /// </param>
        /// <param name="initProgress">
        /// 0-100, percentage of the export process (final: 100)
        /// </param>
        public SelroLix_Action_ExportProgress(Guid initExportID,
                                           int initProgress)
            : base(
                SelroLixActionCode.ac_ExportProgress,
                "ExportProgress",
                12,
                "RemoteExport")
        { 
            bool success = false;
            try
            {
                this.fExportID = initExportID;
                this.fProgress = initProgress;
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
        /// Gets or sets the aProgress
        /// </summary>
        public int aProgress
        {
            get { return this.fProgress; }
            set { this.fProgress = value; }
        }
    }
}
