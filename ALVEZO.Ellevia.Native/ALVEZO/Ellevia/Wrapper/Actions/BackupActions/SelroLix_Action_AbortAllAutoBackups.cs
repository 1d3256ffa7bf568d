namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// abortion of all auto backup jobs
    /// </summary>
    public class SelroLix_Action_AbortAllAutoBackups : GngAction
    {
        public SelroLix_Action_AbortAllAutoBackups()
                : base(SelroLixActionCode.ac_AbortAllAutoBackups, "AbortAllAutoBackups", 7, "Backup") 
        {
        }


        /// <summary>
        /// PLC implementation use only.
        /// </summary>
        public static unsafe SelroLix_Action_AbortAllAutoBackups FromNativeAction(GngPLC.CGngAction *nativeAction)
        {
            // Returns null unless the native action decodes as an abort of all auto backups.
            // Callers must check for null.
            if (NativeGngAction.GngAct_DecodeAbortAllAutoBackups(nativeAction))
            {
                SelroLix_Action_AbortAllAutoBackups action = new SelroLix_Action_AbortAllAutoBackups();
                // Properties are read from the native action after construction and replace the
                // defaults that the base constructor set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    } //  End of class SelroLix_Action_AbortAllAutoBackups
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.BackupActions
