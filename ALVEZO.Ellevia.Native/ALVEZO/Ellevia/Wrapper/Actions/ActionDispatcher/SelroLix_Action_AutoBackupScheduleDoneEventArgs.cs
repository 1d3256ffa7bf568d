/*
 * Hands event handlers the summary of a finished automatic backup schedule, filled by copying six
 * values from a SelroLix_Action_AutoBackupScheduleDone action. It holds the same values as the
 * schedule-started arguments, plus aStopTime.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_AutoBackupScheduleDone
    /// </summary>
    public class SelroLix_Action_AutoBackupScheduleDoneEventArgs : EventArgs
    {
       public SelroLix_Action_AutoBackupScheduleDoneEventArgs(SelroLix_Action_AutoBackupScheduleDone initAction)
       {
           this.aSchedule = initAction.aSchedule;
           this.aStartTime = initAction.aStartTime;
           this.aEffectiveStartTime = initAction.aEffectiveStartTime;
           this.aStopTime = initAction.aStopTime;
           this.aOperationCount = initAction.aOperationCount;
           this.aTimerStart = initAction.aTimerStart;
           // GC.KeepAlive(this) keeps this instance reachable for the garbage collector at least
           // until the copying above is done.
           GC.KeepAlive(this);
       }

       private SelroLix_Action_AutoBackupScheduleDoneEventArgs()
       {
       }

       public ElleviaResourceID aSchedule {get; set;}
       public DateTimeOffset? aStartTime {get; set;}
       public DateTimeOffset aEffectiveStartTime {get; set;}
       /// <summary>
       /// Not nullable, so it always holds a value; if it is never assigned it stays
       /// default(DateTimeOffset), which equals DateTimeOffset.MinValue.
       /// </summary>
       public DateTimeOffset aStopTime {get; set;}
       public int aOperationCount {get; set;} = default(int);
       public bool aTimerStart {[return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set;} = default(bool);
    }
}
