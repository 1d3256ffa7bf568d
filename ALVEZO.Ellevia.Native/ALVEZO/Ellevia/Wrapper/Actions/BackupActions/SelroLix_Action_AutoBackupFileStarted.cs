/*
 * Records that saving one file of an automatic backup has begun: the same schedule, timing,
 * operation, source, destination and limit values as the file-done and file-progress actions, plus
 * the file index and name, but no file size. The constructor passes its action code, name, 7u and
 * "Backup" to the ElleviaAction base, then fills the fields; the properties read or replace each
 * field without validation or side effects.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupFileStarted&gt; in Package &lt;Backup&gt;:
  /// Die Sicherung einer automatischen Backup-Datei wurde gestartet.
  /// </summary>
  public class SelroLix_Action_AutoBackupFileStarted : ElleviaAction
  {
    private ElleviaResourceID _schedule;
    private DateTimeOffset? _startTime;
    private DateTimeOffset _effectiveStartTime;
    private int _operationCount;
    private bool _timerStart;
    private int _operationIndex;
    private DateTimeOffset _operationStartTime;
    private ElleviaResourceID _source;
    private ElleviaResourceID _destination;
    private long _fileSizeLimit;
    private long _bandWidthLimit;
    private int _fileIndex;
    /// <summary>
    /// Last field of this action; unlike the Done and Progress variants there is no _fileSize, so a
    /// size cannot be stored on this object.
    /// </summary>
    private string _fileName;

    public SelroLix_Action_AutoBackupFileStarted(ElleviaResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, [MarshalAs(UnmanagedType.U1)] bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, ElleviaResourceID initSource, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int initFileIndex, string initFileName) : base(SelroLixActionCode.ac_AutoBackupFileStarted, "AutoBackupFileStarted", 7u, "Backup")
    {
      // Tracks whether the try block ran to its end; on an exception it stays false and the
      // finally block disposes the base before the exception leaves the constructor.
      bool flag = false;
      try
      {
        this._schedule = initSchedule;
        // Copied through a local first; a null start time stays null.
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
        this._fileSizeLimit = initFileSizeLimit;
        this._bandWidthLimit = initBandWidthLimit;
        // The index is stored as passed, with no lower bound, so negative values are kept.
        this._fileIndex = initFileIndex;
        this._fileName = initFileName;
        flag = true;
      }
      finally
      {
        // Skipped after a normal run, where flag was set true as the try block's last step.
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
    /// Nullable, unlike aOperationStartTime, which is a non-nullable DateTimeOffset and so always
    /// has a value, the default one if the caller passed default.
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

    /// <summary>
    /// Its accessors carry the same U1 marshalling as the constructor parameter, so the bool is one
    /// byte on both read and write across interop.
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

    public int aFileIndex
    {
      get
      {
        return this._fileIndex;
      }
      set
      {
        this._fileIndex = value;
      }
    }

    /// <summary>
    /// A null or empty name is stored unchanged; nothing here checks it.
    /// </summary>
    public string aFileName
    {
      get
      {
        return this._fileName;
      }
      set
      {
        this._fileName = value;
      }
    }
  }
}
