namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents an event data set.
/// </summary>
public class EventDataSet
{
  /// <summary>
  /// Gets or sets the EventDataID.
  /// </summary>
  public long? EventDataID { get; set; }

  /// <summary>
  /// Gets or sets the EventID.
  /// </summary>
  public long? EventID { get; set; }
  
  /// <summary>
  /// Gets or sets the EventTypeID.
  /// </summary>
  public long? EventTypeID { get; set; }
  
  /// <summary>
  /// Gets or sets the EventDataTime.
  /// </summary>
  public DateTimeOffset? EventDataTime { get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt32_A.
  /// </summary>
  public int? EventInt32_A { get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt32_B.
  /// </summary>
  public int? EventInt32_B{ get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt32_C.
  /// </summary>
  public int? EventInt32_C{ get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt32_D.
  /// </summary>
  public int? EventInt32_D { get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt64_A.
  /// </summary>
  public long? EventInt64_A { get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt64_B.
  /// </summary>
  public long? EventInt64_B { get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt64_C.
  /// </summary>
  public long? EventInt64_C { get; set; }
  
  /// <summary>
  /// Gets or sets the EventInt64_D.
  /// </summary>
  public long? EventInt64_D { get; set; }
  
  /// <summary>
  /// Gets or sets the EventDouble_A.
  /// </summary>
  public double? EventDouble_A { get; set; }
  
  /// <summary>
  /// Gets or sets the EventDouble_B.
  /// </summary>
  public double? EventDouble_B { get; set; }
  
  /// <summary>
  /// Gets or sets the EventTime_A.
  /// </summary>
  public DateTimeOffset? EventTime_A { get; set; }
  
  /// <summary>
  /// Gets or sets the EventTime_B.
  /// </summary>
  public DateTimeOffset? EventTime_B { get; set; }
  
  /// <summary>
  /// Gets or sets the EventString_A.
  /// </summary>
  public string EventString_A { get; set; }
  
  /// <summary>
  /// Gets or sets the EventString_B.
  /// </summary>
  public string EventString_B { get; set; }
  
  /// <summary>
  /// Gets or sets the EventString_C.
  /// </summary>
  public string EventString_C { get; set; }
  
  /// <summary>
  /// Gets or sets the EventString_D.
  /// </summary>
  public string EventString_D { get; set; }
  
  /// <summary>
  /// Gets or sets the EventData.
  /// </summary>
  public byte[] EventData { get; set; }
  
  /// <summary>
  /// Gets or sets the EventDataKind.
  /// </summary>
  public long? EventDataKind { get; set; }
}
