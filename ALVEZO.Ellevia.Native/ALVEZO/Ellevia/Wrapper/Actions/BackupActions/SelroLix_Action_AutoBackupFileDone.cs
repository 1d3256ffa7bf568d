/*
 * Carries the details of one file within an automatic backup run: the schedule, run and operation
 * timing, the operation's position among others, source and destination, the two limits, and the
 * file's index, name and size. Values arrive through the constructor, which first passes its
 * action code, name, 7u and "Backup" to ElleviaAction, and are then read or replaced through plain
 * properties. The field set matches SelroLix_Action_AutoBackupFileProgress exactly and
 * SelroLix_Action_AutoBackupFileStarted except for the file size.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupFileDone&gt; in Package &lt;Backup&gt;:
  /// Eine automatische Backup-Datei wurde gesichert.
  /// </summary>
  public class SelroLix_Action_AutoBackupFileDone : ElleviaAction
  {
    private ElleviaResourceID _schedule;
    /// <summary>
    /// Nullable, so a missing start time is kept as null and returned as null by aStartTime;
    /// _effectiveStartTime below is a plain DateTimeOffset and always holds a value.
    /// </summary>
    private DateTimeOffset? _startTime;
    private DateTimeOffset _effectiveStartTime;
    private int _operationCount;
    /// <summary>
    /// Kept as a managed bool; the U1 marshalling attributes on the constructor parameter and on
    /// the property accessors make it cross the native boundary as a single byte, 1 for true and 0
    /// for false.
    /// </summary>
    private bool _timerStart;
    /// <summary>
    /// Stored independently of _operationCount; nothing here checks that the index lies below the
    /// count or whether counting starts at 0 or 1.
    /// </summary>
    private int _operationIndex;
    private DateTimeOffset _operationStartTime;
    private ElleviaResourceID _source;
    private ElleviaResourceID _destination;
    private long _fileSizeLimit;
    private long _bandWidthLimit;
    private int _fileIndex;
    /// <summary>
    /// May be null; the reference is stored as passed and returned unchanged.
    /// </summary>
    private string _fileName;
    private long _fileSize;

    public SelroLix_Action_AutoBackupFileDone(ElleviaResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, [MarshalAs(UnmanagedType.U1)] bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, ElleviaResourceID initSource, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int initFileIndex, string initFileName, long initFileSize) : base(SelroLixActionCode.ac_AutoBackupFileDone, "AutoBackupFileDone", 7u, "Backup")
    {
      // Guards construction: flag turns true only after every field is set, so an exception inside
      // the try leaves it false and the finally block calls base.Dispose(true) before the
      // exception propagates.
      bool flag = false;
      try
      {
        this._schedule = initSchedule;
        // The value passes through a local before reaching the field; the stored value equals the
        // argument, and null stays null.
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
      // Return and parameter attributes on the accessors keep the one-byte bool layout for callers
      // across the interop boundary, matching the constructor parameter.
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

    public long aFileSize
    {
      get
      {
        return this._fileSize;
      }
      set
      {
        // Accepts any long, including a negative value or one above _fileSizeLimit; no check ties
        // the two together.
        this._fileSize = value;
      }
    }
  }
}
