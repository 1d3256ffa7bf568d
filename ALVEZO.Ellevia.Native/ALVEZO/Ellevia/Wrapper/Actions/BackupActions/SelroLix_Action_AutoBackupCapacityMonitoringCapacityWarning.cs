namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// the capacity of the target device for the auto backup jobs drops below the configured threshold
    /// </summary>
    public class SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarning : GngAction
    {
        /// <summary>
        /// Builds a capacity warning. Every size and percentage may be -1 when it is unknown, so -1
        /// is a marker and not a real value. Consumers must check for it before doing arithmetic,
        /// and nothing here checks that the percentages agree with the sizes.
        /// </summary>
        public SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarning(GngABCapacityWarning initWarning, GngResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByGbf, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByGbf)
                : base(SelroLixActionCode.ac_AutoBackupCapacityMonitoringCapacityWarning, "AutoBackupCapacityMonitoringCapacityWarning", 7, "Backup") 
        {
            // Dispose-and-rethrow keeps a failed construction from leaving a live action behind.
            try
            {
                this.aWarning = initWarning;
                this.aDestination = initDestination;
                // The sizes are stored as given, with no unit conversion. A total of -1 makes any
                // ratio computed from it meaningless.
                this.aTotalCapacity = initTotalCapacity;
                this.aFreeCapacity = initFreeCapacity;
                this.aAllocatedByGbf = initAllocatedByGbf;
                // The percentages are passed in rather than calculated here. For example, a free
                // capacity of 25 out of a total of 100 may arrive as 25, or as -1 if it is
                // unknown.
                this.aPercentFree = initPercentFree;
                this.aPercentAllocated = initPercentAllocated;
                this.aPercentAllocatedByGbf = initPercentAllocatedByGbf;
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

    } //  End of class SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarning
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.BackupActions
