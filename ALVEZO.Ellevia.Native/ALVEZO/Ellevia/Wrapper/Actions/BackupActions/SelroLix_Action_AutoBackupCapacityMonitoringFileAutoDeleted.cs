namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// a file has been auto-deleted to increase available free disc space
    /// </summary>
    public class SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeleted : GngAction
    {
        /// <summary>
        /// Builds an auto-deleted-file event. It carries the same capacity snapshot as the capacity
        /// warning, plus the deleted file's size and name, and each capacity field may be -1 when
        /// unknown.
        /// </summary>
        public SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeleted(GngABCapacityWarning initWarning, GngResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByGbf, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByGbf, long initFileSize, string initFileName)
                : base(SelroLixActionCode.ac_AutoBackupCapacityMonitoringFileAutoDeleted, "AutoBackupCapacityMonitoringFileAutoDeleted", 7, "Backup") 
        {
            // If any assignment throws, the half-built action is disposed before the exception is
            // rethrown.
            try
            {
                this.aWarning = initWarning;
                this.aDestination = initDestination;
                this.aTotalCapacity = initTotalCapacity;
                this.aFreeCapacity = initFreeCapacity;
                // As in the warning event, -1 means not available for each size and percentage, so
                // treat it as a marker before any sum or ratio.
                this.aAllocatedByGbf = initAllocatedByGbf;
                this.aPercentFree = initPercentFree;
                this.aPercentAllocated = initPercentAllocated;
                this.aPercentAllocatedByGbf = initPercentAllocatedByGbf;
                // The file size is stored as given. No code here checks that the free capacity
                // includes it.
                this.aFileSize = initFileSize;
                this.aFileName = initFileName;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// the type of the capacity warning
        /// </summary>
        public GngABCapacityWarning aWarning { get; set; }

        /// <summary>
        /// the affected resource
        /// </summary>
        public GngResourceID aDestination { get; set; }

        /// <summary>
        /// total capacity of the affected resource, may be -1 if not available at the time of the event
        /// </summary>
        public long aTotalCapacity { get; set; }

        /// <summary>
        /// free capacity of the affected resource, may be -1 if not available at the time of the event
        /// </summary>
        public long aFreeCapacity { get; set; }

        /// <summary>
        /// total capacity allocated by GBF, may be -1 if not available at the time of the event
        /// </summary>
        public long aAllocatedByGbf { get; set; }

        /// <summary>
        /// the percentage of free capacity, may be -1 if not available at the time of the event
        /// </summary>
        public int aPercentFree { get; set; }

        /// <summary>
        /// the percentage of the capacity allocated by Gng for this resource, may be -1 if not available at the time of the event
        /// </summary>
        public int aPercentAllocated { get; set; }

        /// <summary>
        /// the percentage of the occupied remaining free capacity, may be -1 if not available at the time of the event
        /// </summary>
        public int aPercentAllocatedByGbf { get; set; }

        /// <summary>
        /// the auto deleted file's size
        /// </summary>
        public long aFileSize { get; set; }

        /// <summary>
        /// the auto deleted file name
        /// </summary>
        public string aFileName { get; set; }

    } //  End of class SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeleted
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.BackupActions
