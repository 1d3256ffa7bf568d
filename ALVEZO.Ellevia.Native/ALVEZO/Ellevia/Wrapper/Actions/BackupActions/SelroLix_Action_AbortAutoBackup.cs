namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// Abortion of an auto backup job
    /// </summary>
    public class SelroLix_Action_AbortAutoBackup : GngAction
    {
        /// <summary>
        /// Builds an event for one aborted auto-backup schedule. The schedule ID is stored as
        /// given.
        /// </summary>
        public SelroLix_Action_AbortAutoBackup(GngResourceID initSchedule)
                : base(SelroLixActionCode.ac_AbortAutoBackup, "AbortAutoBackup", 7, "Backup") 
        {
            // If the assignment throws, the action is disposed and the exception is rethrown.
            try
            {
                this.aSchedule = initSchedule;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// the auto backup schedule that has been aborted
        /// </summary>
        public GngResourceID aSchedule { get; set; }

    } //  End of class SelroLix_Action_AbortAutoBackup
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.BackupActions
