/*
 * Marks the start of one automatic backup schedule instance, holding the schedule identifier, an
 * optional start time, the effective start time, the operation count and the timer flag. Its
 * constructor registers the action code, name, 7u and "Backup" with ElleviaAction, copies the five
 * arguments, and disposes the base if that fails; there is no stop time, which the schedule-done
 * action adds.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupScheduleStarted&gt; in Package &lt;Backup&gt;:
  /// Die Schedule-Instanz der automatischen Sicherung wurde gestartet.
  /// </summary>
  public class SelroLix_Action_AutoBackupScheduleStarted : ElleviaAction
  {
    private ElleviaResourceID _schedule;
    private DateTimeOffset? _startTime;
    private DateTimeOffset _effectiveStartTime;
    private int _operationCount;
    private bool _timerStart;

    public SelroLix_Action_AutoBackupScheduleStarted(ElleviaResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, [MarshalAs(UnmanagedType.U1)] bool initTimerStart) : base(SelroLixActionCode.ac_AutoBackupScheduleStarted, "AutoBackupScheduleStarted", 7u, "Backup")
    {
      // False until the try block completes, so an exception triggers base.Dispose(true) in the
      // finally block.
      bool flag = false;
      try
      {
        this._schedule = initSchedule;
        DateTimeOffset? startTime = initStartTime;
        this._startTime = startTime;
        DateTimeOffset effectiveStartTime = initEffectiveStartTime;
        this._effectiveStartTime = effectiveStartTime;
        this._operationCount = initOperationCount;
        this._timerStart = initTimerStart;
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    public ElleviaResourceID aSchedule
    {
      get
      {
        return this._schedule;
      }
      set
      {
        this._schedule = value;
      }
    }

    /// <summary>
    /// May hold null, while aEffectiveStartTime always holds a value.
    /// </summary>
    public DateTimeOffset? aStartTime
    {
      get
      {
        return this._startTime;
      }
      set
      {
        this._startTime = value;
      }
    }

    public DateTimeOffset aEffectiveStartTime
    {
      get
      {
        return this._effectiveStartTime;
      }
      set
      {
        this._effectiveStartTime = value;
      }
    }

    public int aOperationCount
    {
      get
      {
        return this._operationCount;
      }
      set
      {
        this._operationCount = value;
      }
    }

    public bool aTimerStart
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return this._timerStart;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        this._timerStart = value;
      }
    }
  }
}
