using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
    /// <summary>
    /// This class is used to express the action to start a backup action identified by the parameters.
    /// 
    /// If the schedule is 0 the default backup action will be used, otherwise the settings stored with the specified
    /// schedule are used.
    /// 
    /// Action code: ac_StartAutoBackup
    /// </summary>
    public class SelroLix_Action_StartAutoBackup : ElleviaAction
	{
		/// <summary>
        /// Class constructor initializing the action object
        /// </summary>
		public SelroLix_Action_StartAutoBackup( ElleviaResourceID initSchedule) :
			base( SelroLixActionCode.ac_StartAutoBackup, "StartAutoBackup", 7, "Backup")
		{
			// The catch disposes the partly built action and rethrows, because the caller never
			// receives the instance.
			try
			{
				this.schedule = initSchedule;
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}

        /// <summary>
        /// A schedule of 0 selects the default backup action; any other id uses the settings stored
        /// with that schedule.
        /// </summary>
        private ElleviaResourceID schedule;

        /// <summary>
        /// Gets/sets the value associated with action parameter "Schedule"
        /// Backup schedule id
        /// </summary>
        public ElleviaResourceID aSchedule
		{
			get
			{
				return schedule;
			}	
			set
			{
				schedule = value;
			}
		}
    }
}
