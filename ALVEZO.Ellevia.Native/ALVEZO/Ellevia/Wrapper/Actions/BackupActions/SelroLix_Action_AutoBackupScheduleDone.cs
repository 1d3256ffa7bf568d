/*
 * Marks the end of one instance of an automatic backup schedule with its optional start time,
 * effective start, stop time, operation count and timer flag. The constructor passes the action
 * code, name, 7u and "Backup" to the ElleviaAction base, stores the six arguments, and disposes
 * the base if storing fails; the properties read and replace the fields.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupScheduleDone&gt; in Package &lt;Backup&gt;:
  /// Eine Schedule-Instanz der automatischen Sicherung wurde beendet.
  /// </summary>
  public class SelroLix_Action_AutoBackupScheduleDone : ElleviaAction
  {
    private ElleviaResourceID _schedule;
    private DateTimeOffset? _startTime;
    private DateTimeOffset _effectiveStartTime;
    /// <summary>
    /// Independent of both start times; no ordering between them is enforced.
    /// </summary>
    private DateTimeOffset _stopTime;
    private int _operationCount;
    private bool _timerStart;

    public SelroLix_Action_AutoBackupScheduleDone(ElleviaResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, DateTimeOffset initStopTime, int initOperationCount, [MarshalAs(UnmanagedType.U1)] bool initTimerStart) : base(SelroLixActionCode.ac_AutoBackupScheduleDone, "AutoBackupScheduleDone", 7u, "Backup")
    {
      // Becomes true only after all six fields are stored; otherwise the finally block disposes
      // the base before the exception propagates.
      bool flag = false;
      try
      {
        this._schedule = initSchedule;
        DateTimeOffset? startTime = initStartTime;
        this._startTime = startTime;
        DateTimeOffset effectiveStartTime = initEffectiveStartTime;
        this._effectiveStartTime = effectiveStartTime;
        DateTimeOffset stopTime = initStopTime;
        this._stopTime = stopTime;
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

    public DateTimeOffset aStopTime
    {
      get
      {
        return this._stopTime;
      }
      set
      {
        this._stopTime = value;
      }
    }

    /// <summary>
    /// A count of zero or a negative count is stored as given.
    /// </summary>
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
