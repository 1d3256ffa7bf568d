/*
 * Carries a backup event to handlers, copied from a SelroLix_Action_BackupEvent action. The copied
 * values are the event ID, its type, a destination resource, two optional hint IDs and a subfolder
 * string.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_BackupEvent
    /// </summary>
    public class SelroLix_Action_BackupEventEventArgs : EventArgs
    {
       public SelroLix_Action_BackupEventEventArgs(SelroLix_Action_BackupEvent initAction)
       {
           this.aEventID = initAction.aEventID;
           this.aTypeID = initAction.aTypeID;
           this.aDestination = initAction.aDestination;
           this.aStartHintID = initAction.aStartHintID;
           this.aStopHintID = initAction.aStopHintID;
           this.aSubfolder = initAction.aSubfolder;
           GC.KeepAlive(this);
       }

       /// <summary>
       /// Private, so outside code can only build an instance from an action.
       /// </summary>
       private SelroLix_Action_BackupEventEventArgs()
       {
       }

       public long aEventID {get; set;} = default(long);
       public ElleviaEventTypeID aTypeID {get; set;}
       public ElleviaResourceID aDestination {get; set;}
       /// <summary>
       /// Both hint IDs are nullable long, so either one may be absent. Read Value only after
       /// checking HasValue.
       /// </summary>
       public long? aStartHintID {get; set;}
       public long? aStopHintID {get; set;}
       public string aSubfolder {get; set;}
    }
}
