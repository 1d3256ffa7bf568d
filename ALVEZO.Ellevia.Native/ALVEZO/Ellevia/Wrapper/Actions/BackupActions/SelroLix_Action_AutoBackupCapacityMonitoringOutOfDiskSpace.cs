/*
 * Holds, for one backup action in the "Backup" package, a snapshot of a destination's capacity
 * figures and a warning value, all passed to the constructor and exposed through paired get/set
 * properties. The constructor first hands the action code, the name string, 7u and the package
 * name to the ElleviaAction base, then copies each argument into its field. None of the figures is
 * computed or checked here, so each percentage is stored independently of the byte counts it might
 * relate to.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.BackupActions
{
  /// <summary>
  /// Action &lt;AutoBackupCapacityMonitoringOutOfDiskSpace&gt; in Package &lt;Backup&gt;:
  /// Es steht nicht mehr genug Speicherplatz für konfigurierte Backups zur Verfügung.
  /// </summary>
  public class SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpace : ElleviaAction
  {
    private ElleviaABCapacityWarning _warning;
    private ElleviaResourceID _destination;
    private long _totalCapacity;
    private long _freeCapacity;
    private long _allocatedByGbf;
    /// <summary>
    /// The three percent fields are ints kept exactly as passed; nothing clamps them to 0–100 or
    /// derives them from the long capacities above, so with total 1000, free 250 and percentFree 90
    /// all three values are kept unchanged.
    /// </summary>
    private int _percentFree;
    private int _percentAllocated;
    private int _percentAllocatedByGbf;

    public SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpace(ElleviaABCapacityWarning initWarning, ElleviaResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByGbf, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByGbf) : base(SelroLixActionCode.ac_AutoBackupCapacityMonitoringOutOfDiskSpace, "AutoBackupCapacityMonitoringOutOfDiskSpace", 7u, "Backup")
    {
      // Stays false until the last assignment succeeds; if anything in the try block throws, the
      // finally block sees false and disposes the base part, since a throwing constructor hands
      // the caller no reference with which to dispose the half-built object.
      bool flag = false;
      try
      {
        this._warning = initWarning;
        this._destination = initDestination;
        this._totalCapacity = initTotalCapacity;
        this._freeCapacity = initFreeCapacity;
        this._allocatedByGbf = initAllocatedByGbf;
        this._percentFree = initPercentFree;
        this._percentAllocated = initPercentAllocated;
        this._percentAllocatedByGbf = initPercentAllocatedByGbf;
        flag = true;
      }
      finally
      {
        // On the normal path flag is true and nothing is disposed here.
        if (!flag)
          base.Dispose(true);
      }
    }

    public ElleviaABCapacityWarning aWarning
    {
      get
      {
        return this._warning;
      }
      set
      {
        this._warning = value;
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

    public long aTotalCapacity
    {
      get
      {
        return this._totalCapacity;
      }
      set
      {
        this._totalCapacity = value;
      }
    }

    /// <summary>
    /// Setting this does not update aPercentFree; each figure changes only through its own setter.
    /// </summary>
    public long aFreeCapacity
    {
      get
      {
        return this._freeCapacity;
      }
      set
      {
        this._freeCapacity = value;
      }
    }

    public long aAllocatedByGbf
    {
      get
      {
        return this._allocatedByGbf;
      }
      set
      {
        this._allocatedByGbf = value;
      }
    }

    public int aPercentFree
    {
      get
      {
        return this._percentFree;
      }
      set
      {
        this._percentFree = value;
      }
    }

    public int aPercentAllocated
    {
      get
      {
        return this._percentAllocated;
      }
      set
      {
        this._percentAllocated = value;
      }
    }

    public int aPercentAllocatedByGbf
    {
      get
      {
        return this._percentAllocatedByGbf;
      }
      set
      {
        this._percentAllocatedByGbf = value;
      }
    }
  }
}
