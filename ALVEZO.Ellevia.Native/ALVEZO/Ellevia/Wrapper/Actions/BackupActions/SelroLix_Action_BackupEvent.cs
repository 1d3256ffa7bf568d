/*
 * Holds the data for a backup tied to a single event: its numeric ID and type, the destination,
 * two optional hint IDs and a subfolder string. The constructor passes the action code, name, 7u
 * and "Backup" to the ElleviaAction base and stores the six arguments; the properties read and
 * replace them with no checks.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;BackupEvent&gt; in Package &lt;Backup&gt;.
  /// </summary>
  public class SelroLix_Action_BackupEvent : ElleviaAction
  {
    private long _eventID;
    private ElleviaEventTypeID _typeID;
    private ElleviaResourceID _destination;
    /// <summary>
    /// Both hint IDs are nullable longs; null is stored and returned unchanged, and nothing relates
    /// them to each other or to _eventID.
    /// </summary>
    private long? _startHintID;
    private long? _stopHintID;
    private string _subfolder;

    public SelroLix_Action_BackupEvent(long initEventID, ElleviaEventTypeID initTypeID, ElleviaResourceID initDestination, long? initStartHintID, long? initStopHintID, string initSubfolder) : base(SelroLixActionCode.ac_BackupEvent, "BackupEvent", 7u, "Backup")
    {
      // Disposes the base in the finally block unless every field was stored.
      bool flag = false;
      try
      {
        this._eventID = initEventID;
        this._typeID = initTypeID;
        this._destination = initDestination;
        long? startHintID = initStartHintID;
        this._startHintID = startHintID;
        long? stopHintID = initStopHintID;
        this._stopHintID = stopHintID;
        this._subfolder = initSubfolder;
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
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

    public ElleviaEventTypeID aTypeID
    {
      get
      {
        return this._typeID;
      }
      set
      {
        this._typeID = value;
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

    public long? aStartHintID
    {
      get
      {
        return this._startHintID;
      }
      set
      {
        this._startHintID = value;
      }
    }

    public long? aStopHintID
    {
      get
      {
        return this._stopHintID;
      }
      set
      {
        this._stopHintID = value;
      }
    }

    /// <summary>
    /// Null or empty subfolder strings are kept as given.
    /// </summary>
    public string aSubfolder
    {
      get
      {
        return this._subfolder;
      }
      set
      {
        this._subfolder = value;
      }
    }
  }
}
