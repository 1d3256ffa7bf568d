/*
 * Describes one file saved as part of an event backup job: the job Guid, event type and ID,
 * destination, limits, job start time, and the file's index, name and size. The constructor passes
 * the action code, name, 7u and "Backup" to the ElleviaAction base and copies each argument via a
 * local into its field; each property reads or replaces one field. It shares its first seven
 * fields with the event-backup-done action but has no stop time or error code.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;EventBackupFileDone&gt; in Package &lt;Backup&gt;.
  /// </summary>
  public class SelroLix_Action_EventBackupFileDone : ElleviaAction
  {
    private Guid _jobID;
    private ElleviaEventTypeID _eventTypeID;
    private long _eventID;
    private ElleviaResourceID _destination;
    private long _fileSizeLimit;
    private long _bandWidthLimit;
    private DateTimeOffset _startTime;
    private int _fileIndex;
    private string _fileName;
    /// <summary>
    /// Stored with no check against _fileSizeLimit, so a size above the limit is kept as given.
    /// </summary>
    private long _fileSize;

    public SelroLix_Action_EventBackupFileDone(Guid initJobID, ElleviaEventTypeID initEventTypeID, long initEventID, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, DateTimeOffset initStartTime, int initFileIndex, string initFileName, long initFileSize) : base(SelroLixActionCode.ac_EventBackupFileDone, "EventBackupFileDone", 7u, "Backup")
    {
      // Stays false unless all ten assignments complete, in which case the finally block leaves
      // the object alone; otherwise it disposes the base.
      bool flag = false;
      try
      {
        Guid guid = initJobID;
        this._jobID = guid;
        ElleviaEventTypeID elleviaEventTypeId = initEventTypeID;
        this._eventTypeID = elleviaEventTypeId;
        long eventId = initEventID;
        this._eventID = eventId;
        ElleviaResourceID elleviaResourceId = initDestination;
        this._destination = elleviaResourceId;
        long fileSizeLimit = initFileSizeLimit;
        this._fileSizeLimit = fileSizeLimit;
        long bandWidthLimit = initBandWidthLimit;
        this._bandWidthLimit = bandWidthLimit;
        DateTimeOffset startTime = initStartTime;
        this._startTime = startTime;
        int fileIndex = initFileIndex;
        this._fileIndex = fileIndex;
        // The name reference passes through a local; a null name stays null.
        string fileName = initFileName;
        this._fileName = fileName;
        long fileSize = initFileSize;
        this._fileSize = fileSize;
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    public Guid aJobID
    {
      get
      {
        return this._jobID;
      }
      set
      {
        this._jobID = value;
      }
    }

    public ElleviaEventTypeID aEventTypeID
    {
      get
      {
        return this._eventTypeID;
      }
      set
      {
        this._eventTypeID = value;
      }
    }

    public long aEventID
    {
      get
      {
        return this._eventID;
      }
      set
      {
        this._eventID = value;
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

    public DateTimeOffset aStartTime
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

    /// <summary>
    /// Zero and negative indexes are accepted; the class does not fix whether counting starts at 0
    /// or 1.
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
    /// Changing the size alters no other field, including aFileSizeLimit.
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
