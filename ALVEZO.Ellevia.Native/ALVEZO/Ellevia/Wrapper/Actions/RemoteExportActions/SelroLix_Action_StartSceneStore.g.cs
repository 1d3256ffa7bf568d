using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions
{  
    /// <summary>
    /// This action starts scene export into destination directory of the export device.
    /// </summary>
    public class SelroLix_Action_StartSceneStore: ElleviaAction
    {
        private Guid fSceneStoreID;
        private string fCutList;
        private long fPreHistoryLength;
        private long fRecordingLength;

        /// <summary>
        /// creates a new instance of the action
        /// </summary>
        /// <param name="initSceneStoreID">
        /// internal ID that is independent of action session
        /// </param>
        /// <param name="initCutList">
        /// Cutlist to achieve special rotation and flip or special image sizes
        /// </param>
        /// <param name="initPreHistoryLength">
        /// 1/10000 seconds of prehistory for pre alarm scene store
        /// </param>
        /// <param name="initRecordingLength">
        /// prehistory + number of 1/10000 seconds of following recording
        /// </param>
        public SelroLix_Action_StartSceneStore(Guid initSceneStoreID,
                                            string initCutList,
                                            long initPreHistoryLength,
                                            long initRecordingLength)
            : base(
                SelroLixActionCode.ac_StartSceneStore,
                "StartSceneStore",
                12,
                "RemoteExport")
        { 
            bool success = false;
            try
            {
                this.fSceneStoreID = initSceneStoreID;
                this.fCutList = initCutList;
                this.fPreHistoryLength = initPreHistoryLength;
                this.fRecordingLength = initRecordingLength;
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
        /// Gets or sets the aSceneStoreID
        /// </summary>
        public Guid aSceneStoreID
        {
            get { return this.fSceneStoreID; }
            set {  this.fSceneStoreID = value; }
        }

        /// <summary>
        /// Gets or sets the aCutList
        /// </summary>
        public string aCutList
        {
            get { return this.fCutList; }
            set { this.fCutList = value; }
        }

        /// <summary>
        /// Gets or sets the aPreHistoryLength
        /// </summary>
        public long aPreHistoryLength
        {
            get { return this.fPreHistoryLength; }
            set { this.fPreHistoryLength = value; }
        }

        /// <summary>
        /// Gets or sets the aRecordingLength
        /// </summary>
        public long aRecordingLength
        {
            get { return this.fRecordingLength; }
            set { this.fRecordingLength = value; }
        }
    }
}
