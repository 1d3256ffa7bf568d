/*
 * Reports that an automatic backup operation has begun, carrying the schedule, run start times,
 * operation count and index, the timer flag, the operation start time, source, destination and the
 * two limits. Construction passes the action code, name, 7u and "Backup" to the ElleviaAction
 * base, then copies eleven arguments into fields; the properties only read and write those fields.
 * Compared with the operation-done action it lacks the stop time and error code.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupOperationStarted&gt; in Package &lt;Backup&gt;:
  /// Die automatische Sicherung wurde gestartet.
  /// </summary>
  public class SelroLix_Action_AutoBackupOperationStarted : ElleviaAction
  {
    private ElleviaResourceID _schedule;
    private DateTimeOffset? _startTime;
    private DateTimeOffset _effectiveStartTime;
    /// <summary>
    /// Together with _operationIndex this places the operation within its run, but both are stored
    /// without any check that the index is in range.
    /// </summary>
    private int _operationCount;
    private bool _timerStart;
    private int _operationIndex;
    private DateTimeOffset _operationStartTime;
    private ElleviaResourceID _source;
    private ElleviaResourceID _destination;
    private long _fileSizeLimit;
    private long _bandWidthLimit;

    public SelroLix_Action_AutoBackupOperationStarted(ElleviaResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, [MarshalAs(UnmanagedType.U1)] bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, ElleviaResourceID initSource, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit) : base(SelroLixActionCode.ac_AutoBackupOperationStarted, "AutoBackupOperationStarted", 7u, "Backup")
    {
      // Stays false unless the try block finishes; the finally block then disposes the base,
      // because a throwing constructor hands nothing back to the caller.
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
        this._operationIndex = initOperationIndex;
        DateTimeOffset operationStartTime = initOperationStartTime;
        this._operationStartTime = operationStartTime;
        this._source = initSource;
        this._destination = initDestination;
        // Both limits are stored as raw longs; the class defines no unit and treats zero like any
        // other value.
        this._fileSizeLimit = initFileSizeLimit;
        this._bandWidthLimit = initBandWidthLimit;
        flag = true;
      }
      finally
      {
        // Only the failure path reaches the dispose call.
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

    /// <summary>
    /// U1 marshalling on both accessors keeps the bool at one byte, matching the constructor
    /// parameter.
    /// </summary>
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

    public int aOperationIndex
    {
      get
      {
        return this._operationIndex;
      }
      set
      {
        this._operationIndex = value;
      }
    }

    public DateTimeOffset aOperationStartTime
    {
      get
      {
        return this._operationStartTime;
      }
      set
      {
        this._operationStartTime = value;
      }
    }

    public ElleviaResourceID aSource
    {
      get
      {
        return this._source;
      }
      set
      {
        this._source = value;
      }
    }

    public ElleviaResourceID aDestination
    {
      get
      {
        return this._destination;
      }
      set
      {
        this._destination = value;
      }
    }

    public long aFileSizeLimit
    {
      get
      {
        return this._fileSizeLimit;
      }
      set
      {
        this._fileSizeLimit = value;
      }
    }

    /// <summary>
    /// The setter accepts any long, including negatives, and affects no other field.
    /// </summary>
    public long aBandWidthLimit
    {
      get
      {
        return this._bandWidthLimit;
      }
      set
      {
        this._bandWidthLimit = value;
      }
    }
  }
}
