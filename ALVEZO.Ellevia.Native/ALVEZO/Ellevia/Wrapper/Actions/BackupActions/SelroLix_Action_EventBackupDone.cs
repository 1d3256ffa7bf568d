/*
 * Reports the end of an event backup job: the job's Guid, the event type and ID, destination, size
 * and bandwidth limits, start and stop times, and an optional error code. The constructor
 * registers its action code, name, 7u and "Backup" with the ElleviaAction base, then copies each
 * argument through a local into its field; the properties read and overwrite them without checks.
 * Unlike the automatic-backup actions it has no schedule or operation index; a Guid identifies the
 * job.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;EventBackupDone&gt; in Package &lt;Backup&gt;.
  /// </summary>
  public class SelroLix_Action_EventBackupDone : ElleviaAction
  {
    private Guid _jobID;
    private ElleviaEventTypeID _eventTypeID;
    private long _eventID;
    private ElleviaResourceID _destination;
    private long _fileSizeLimit;
    private long _bandWidthLimit;
    private DateTimeOffset _startTime;
    private DateTimeOffset _stopTime;
    /// <summary>
    /// Null is a valid stored state; the class attaches no meaning to null or to any code.
    /// </summary>
    private int? _operationErrorCode;

    public SelroLix_Action_EventBackupDone(Guid initJobID, ElleviaEventTypeID initEventTypeID, long initEventID, ElleviaResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, DateTimeOffset initStartTime, DateTimeOffset initStopTime, int? initOperationErrorCode) : base(SelroLixActionCode.ac_EventBackupDone, "EventBackupDone", 7u, "Backup")
    {
      // Set true only after all nine assignments; on an exception the finally block disposes the
      // base of the unfinished object.
      bool flag = false;
      try
      {
        // Each argument goes through a local of the same type before reaching its field; the
        // stored values equal the arguments.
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
        DateTimeOffset stopTime = initStopTime;
        this._stopTime = stopTime;
        int? operationErrorCode = initOperationErrorCode;
        this._operationErrorCode = operationErrorCode;
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Guid is a value type, so the getter returns a copy and changing that copy does not alter
    /// _jobID.
    /// </summary>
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
    /// Start and stop are both non-nullable and stored without an ordering check, so a stop before
    /// the start is kept.
    /// </summary>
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
