/*
 * Describes the end of one automatic backup operation: which schedule and run it belonged to, its
 * index, start and stop times, source, destination, limits, and an optional error code. The
 * constructor sends its action code, name, 7u and "Backup" to the ElleviaAction base and then
 * stores the arguments; the properties expose each field for reading and replacing. Unlike the
 * per-file actions it has no file fields; the operation is described as a whole.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupOperationDone&gt; in Package &lt;Backup&gt;:
  /// Eine automatische Sicherungsoperation wurde beendet.
  /// </summary>
  public class SelroLix_Action_AutoBackupOperationDone : ElleviaAction
  {
    private ElleviaResourceID _schedule;
    private DateTimeOffset? _startTime;
    private DateTimeOffset _effectiveStartTime;
    private int _operationCount;
    private bool _timerStart;
    private int _operationIndex;
    private DateTimeOffset _operationStartTime;
    /// <summary>
    /// Not checked against _operationStartTime; a stop time earlier than the start is stored as
    /// given, so a duration computed as stop minus start can come out negative.
    /// </summary>
    private DateTimeOffset _operationStopTime;
    private ElleviaResourceID _source;
    private ElleviaResourceID _destination;
    private long _fileSizeLimit;
    private long _bandWidthLimit;
    /// <summary>
    /// Nullable; a null code is stored and returned as null, and the class gives no meaning to null
    /// or to any numeric value.
    /// </summary>
    private int? _operationErrorCode;

    public SelroLix_Action_AutoBackupOperationDone(ElleviaResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, [MarshalAs(UnmanagedType.U1)] bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, DateTimeOffset initOperationStopTime, ElleviaResourceID initSource, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int? initOperationErrorCode) : base(SelroLixActionCode.ac_AutoBackupOperationDone, "AutoBackupOperationDone", 7u, "Backup")
    {
      // Set true only after all thirteen assignments; any failure before that leaves it false, so
      // the finally block disposes the base part of an object the caller will never receive.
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
        // Like the start time, the stop time goes through a local copy and is stored unchanged.
        DateTimeOffset operationStopTime = initOperationStopTime;
        this._operationStopTime = operationStopTime;
        this._source = initSource;
        this._destination = initDestination;
        this._fileSizeLimit = initFileSizeLimit;
        this._bandWidthLimit = initBandWidthLimit;
        // The nullable code keeps its null state through the local copy.
        int? operationErrorCode = initOperationErrorCode;
        this._operationErrorCode = operationErrorCode;
        flag = true;
      }
      finally
      {
        // Normal completion skips this, leaving the object intact for the caller.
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

    /// <summary>
    /// Replacing the stop time does not touch the start time or any other field.
    /// </summary>
    public DateTimeOffset aOperationStopTime
    {
      get
      {
        return this._operationStopTime;
      }
      set
      {
        this._operationStopTime = value;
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

    /// <summary>
    /// Readers should test HasValue before using Value; reading Value while the code is null throws
    /// InvalidOperationException.
    /// </summary>
    public int? aOperationErrorCode
    {
      get
      {
        return this._operationErrorCode;
      }
      set
      {
        this._operationErrorCode = value;
      }
    }
  }
}
