/*
 * Holds a progress snapshot for one file of an automatic backup, with the same fourteen fields, in
 * the same order, as SelroLix_Action_AutoBackupFileDone; only the action code and name given to
 * the ElleviaAction base differ. The constructor registers the action code, the name, 7u and the
 * "Backup" package with the base, then copies its arguments into fields that the properties read
 * and overwrite without checks.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupFileProgress&gt; in Package &lt;Backup&gt;:
  /// Der Fortschritt einer automatischen Backup-Datei wurde ermittelt.
  /// </summary>
  public class SelroLix_Action_AutoBackupFileProgress : ElleviaAction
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
    /// <summary>
    /// Both limits are plain longs with no unit or range check here; zero or negative values are
    /// stored as given.
    /// </summary>
    private long _fileSizeLimit;
    private long _bandWidthLimit;
    private int _fileIndex;
    private string _fileName;
    /// <summary>
    /// Each object keeps a single size value and no history, so successive progress objects each
    /// carry their own figure.
    /// </summary>
    private long _fileSize;

    public SelroLix_Action_AutoBackupFileProgress(ElleviaResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, [MarshalAs(UnmanagedType.U1)] bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, ElleviaResourceID initSource, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int initFileIndex, string initFileName, long initFileSize) : base(SelroLixActionCode.ac_AutoBackupFileProgress, "AutoBackupFileProgress", 7u, "Backup")
    {
      // Becomes true only after the last field assignment; if an exception leaves it false, the
      // finally block releases the base part, because a constructor that throws gives the caller
      // no object to dispose.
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
        this._fileSizeLimit = initFileSizeLimit;
        this._bandWidthLimit = initBandWidthLimit;
        this._fileIndex = initFileIndex;
        this._fileName = initFileName;
        this._fileSize = initFileSize;
        flag = true;
      }
      finally
      {
        // Runs only on the failure path; a normally finished constructor returns an undisposed
        // object and leaves disposal to whoever holds it.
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
    /// Returns null when no start time was given; reading .Value on it then throws, so callers must
    /// handle that case.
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
    /// The U1 attributes marshal this bool as one byte, 1 or 0, rather than the default four-byte
    /// form when the property is used across interop.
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

    /// <summary>
    /// The file index and operation index are independent ints; nothing checks them against each
    /// other or against _operationCount.
    /// </summary>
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

    /// <summary>
    /// Overwriting the size leaves aFileSizeLimit untouched, and nothing compares the two.
    /// </summary>
    public long aFileSize
    {
      get
      {
        return this._fileSize;
      }
      set
      {
        this._fileSize = value;
      }
    }
  }
}
