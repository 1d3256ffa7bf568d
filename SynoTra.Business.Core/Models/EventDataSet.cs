namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents an event data set.
/// </summary>
public class EventDataSet
{
  /// <summary>
  /// Qualified names of the EventData table's columns, as the data set looks them up.
  /// </summary>
  public const string EventDataIDFieldName = "Eventdata.Eventdataid";
  public const string EventIDFieldName = "Eventdata.Eventid";
  public const string EventTypeIDFieldName = "Eventdata.Eventtypeid";
  public const string EventDataTimeFieldName = "Eventdata.Eventdatatime";
  public const string EventDataKindFieldName = "Eventdata.Eventdatakind";
  public const string EventInt32_AFieldName = "Eventdata.Eventint32_a";
  public const string EventInt32_BFieldName = "Eventdata.Eventint32_b";
  public const string EventInt32_CFieldName = "Eventdata.Eventint32_c";
  public const string EventInt32_DFieldName = "Eventdata.Eventint32_d";
  public const string EventInt64_AFieldName = "Eventdata.Eventint64_a";
  public const string EventInt64_BFieldName = "Eventdata.Eventint64_b";
  public const string EventInt64_CFieldName = "Eventdata.Eventint64_c";
  public const string EventInt64_DFieldName = "Eventdata.Eventint64_d";
  public const string EventDouble_AFieldName = "Eventdata.Eventdouble_a";
  public const string EventDouble_BFieldName = "Eventdata.Eventdouble_b";
  public const string EventTime_AFieldName = "Eventdata.Eventtime_a";
  public const string EventTime_BFieldName = "Eventdata.Eventtime_b";
  public const string EventString_AFieldName = "Eventdata.Eventstring_a";
  public const string EventString_BFieldName = "Eventdata.Eventstring_b";
  public const string EventString_CFieldName = "Eventdata.Eventstring_c";
  public const string EventString_DFieldName = "Eventdata.Eventstring_d";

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
