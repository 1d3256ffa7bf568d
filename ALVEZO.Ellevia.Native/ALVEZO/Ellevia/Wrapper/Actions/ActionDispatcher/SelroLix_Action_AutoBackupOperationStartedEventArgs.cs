/*
 * Carries the details of one backup operation starting inside an automatic backup schedule to
 * event handlers, built from a SelroLix_Action_AutoBackupOperationStarted action. The public
 * constructor copies all eleven values from the action into settable properties. Assigning one of
 * these properties afterwards changes only this object and does not write back to the action.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.BackupActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_AutoBackupOperationStarted
    /// </summary>
    public class SelroLix_Action_AutoBackupOperationStartedEventArgs : EventArgs
    {
       public SelroLix_Action_AutoBackupOperationStartedEventArgs(SelroLix_Action_AutoBackupOperationStarted initAction)
       {
           this.aSchedule = initAction.aSchedule;
           this.aStartTime = initAction.aStartTime;
           this.aEffectiveStartTime = initAction.aEffectiveStartTime;
           this.aOperationCount = initAction.aOperationCount;
           this.aTimerStart = initAction.aTimerStart;
           this.aOperationIndex = initAction.aOperationIndex;
           this.aOperationStartTime = initAction.aOperationStartTime;
           this.aSource = initAction.aSource;
           this.aDestination = initAction.aDestination;
           this.aFileSizeLimit = initAction.aFileSizeLimit;
           this.aBandWidthLimit = initAction.aBandWidthLimit;
           GC.KeepAlive(this);
       }

       /// <summary>
       /// Private, so outside code can only create an instance from an action. An instance made
       /// here keeps the initializer defaults: 0 for the counts, index and limits, and false for
       /// aTimerStart.
       /// </summary>
       private SelroLix_Action_AutoBackupOperationStartedEventArgs()
       {
       }

       public ElleviaResourceID aSchedule {get; set;}
       /// <summary>
       /// Nullable, unlike aEffectiveStartTime, so handlers must check HasValue before reading
       /// Value.
       /// </summary>
       public DateTimeOffset? aStartTime {get; set;}
       public DateTimeOffset aEffectiveStartTime {get; set;}
       public int aOperationCount {get; set;} = default(int);
       /// <summary>
       /// The attributes mark the getter's return value and the setter's parameter for marshaling
       /// as a one-byte value.
       /// </summary>
       public bool aTimerStart {[return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set;} = default(bool);
       public int aOperationIndex {get; set;} = default(int);
       public DateTimeOffset aOperationStartTime {get; set;}
       public ElleviaResourceID aSource {get; set;}
       public ElleviaResourceID aDestination {get; set;}
       public long aFileSizeLimit {get; set;} = default(long);
       public long aBandWidthLimit {get; set;} = default(long);
    }
}
