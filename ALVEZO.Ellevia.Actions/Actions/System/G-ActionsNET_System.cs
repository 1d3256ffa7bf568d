using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.System
{
public class BlockingFilterActivate : ElleviaAction
{
    public BlockingFilterActivate() : base("BlockingFilterActivate") { }
    public BlockingFilterActivate(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Filter { get => Parameters["Filter"].AsString(); set => Parameters["Filter"].SetAsString(value); }
}
public class BlockingFilterDeactivate : ElleviaAction
{
    public BlockingFilterDeactivate() : base("BlockingFilterDeactivate") { }
    public BlockingFilterDeactivate(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Filter { get => Parameters["Filter"].AsString(); set => Parameters["Filter"].SetAsString(value); }
}
public class CANBusData : ElleviaAction
{
    public CANBusData() : base("CANBusData") { }
    public CANBusData(IGCoreAction nativeAction) : base(nativeAction) { }
    public CANBusDataType Type { get => (CANBusDataType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumCANBusDataType); }
    public string ID { get => Parameters["ID"].AsString(); set => Parameters["ID"].SetAsString(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public double Value { get => Parameters["Value"].AsNumericFloat(); set => Parameters["Value"].SetAsNumericFloat(value); }
    public double LowerLimit { get => Parameters["LowerLimit"].AsNumericFloat(); set => Parameters["LowerLimit"].SetAsNumericFloat(value); }
    public double UpperLimit { get => Parameters["UpperLimit"].AsNumericFloat(); set => Parameters["UpperLimit"].SetAsNumericFloat(value); }
    public string AuxillaryData { get => Parameters["AuxillaryData"].AsString(); set => Parameters["AuxillaryData"].SetAsString(value); }
}
public class CustomAction : ElleviaAction
{
    public CustomAction() : base("CustomAction") { }
    public CustomAction(IGCoreAction nativeAction) : base(nativeAction) { }
    public long Int { get => Parameters["Int"].AsNumeric64Bit(); set => Parameters["Int"].SetAsNumeric64Bit(value); }
    public string String { get => Parameters["String"].AsString(); set => Parameters["String"].SetAsString(value); }
}
public class CustomActionEx : ElleviaAction
{
    public CustomActionEx() : base("CustomActionEx") { }
    public CustomActionEx(IGCoreAction nativeAction) : base(nativeAction) { }
    public long Int64FieldA { get => Parameters["Int64FieldA"].AsNumeric64Bit(); set => Parameters["Int64FieldA"].SetAsNumeric64Bit(value); }
    public long Int64FieldB { get => Parameters["Int64FieldB"].AsNumeric64Bit(); set => Parameters["Int64FieldB"].SetAsNumeric64Bit(value); }
    public long Int64FieldC { get => Parameters["Int64FieldC"].AsNumeric64Bit(); set => Parameters["Int64FieldC"].SetAsNumeric64Bit(value); }
    public long Int64FieldD { get => Parameters["Int64FieldD"].AsNumeric64Bit(); set => Parameters["Int64FieldD"].SetAsNumeric64Bit(value); }
    public int Int32FieldA { get => Parameters["Int32FieldA"].AsNumeric32Bit(); set => Parameters["Int32FieldA"].SetAsNumeric32Bit(value); }
    public int Int32FieldB { get => Parameters["Int32FieldB"].AsNumeric32Bit(); set => Parameters["Int32FieldB"].SetAsNumeric32Bit(value); }
    public int Int32FieldC { get => Parameters["Int32FieldC"].AsNumeric32Bit(); set => Parameters["Int32FieldC"].SetAsNumeric32Bit(value); }
    public int Int32FieldD { get => Parameters["Int32FieldD"].AsNumeric32Bit(); set => Parameters["Int32FieldD"].SetAsNumeric32Bit(value); }
    public string StringFieldA { get => Parameters["StringFieldA"].AsString(); set => Parameters["StringFieldA"].SetAsString(value); }
    public string StringFieldB { get => Parameters["StringFieldB"].AsString(); set => Parameters["StringFieldB"].SetAsString(value); }
    public string StringFieldC { get => Parameters["StringFieldC"].AsString(); set => Parameters["StringFieldC"].SetAsString(value); }
    public string StringFieldD { get => Parameters["StringFieldD"].AsString(); set => Parameters["StringFieldD"].SetAsString(value); }
    public DateTimeOffset DateFieldA { get => Parameters["DateFieldA"].AsDateTime(); set => Parameters["DateFieldA"].SetAsDateTime(value); }
    public DateTimeOffset DateFieldB { get => Parameters["DateFieldB"].AsDateTime(); set => Parameters["DateFieldB"].SetAsDateTime(value); }
    public double DoubleFieldA { get => Parameters["DoubleFieldA"].AsNumericFloat(); set => Parameters["DoubleFieldA"].SetAsNumericFloat(value); }
    public double DoubleFieldB { get => Parameters["DoubleFieldB"].AsNumericFloat(); set => Parameters["DoubleFieldB"].SetAsNumericFloat(value); }
}
public class DatabaseReadOnlyModeChanged : ElleviaAction
{
    public DatabaseReadOnlyModeChanged() : base("DatabaseReadOnlyModeChanged") { }
    public DatabaseReadOnlyModeChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid ServerGuid { get => Parameters["ServerGuid"].AsGuid(); set => Parameters["ServerGuid"].SetAsGuid(value); }
    public Guid DatabaseGuid { get => Parameters["DatabaseGuid"].AsGuid(); set => Parameters["DatabaseGuid"].SetAsGuid(value); }
    public bool ReadOnlyModeActive { get => Parameters["ReadOnlyModeActive"].AsBoolean(); set => Parameters["ReadOnlyModeActive"].SetAsBoolean(value); }
}
public class DatabaseRecordingInfoChannel : ElleviaAction
{
    public DatabaseRecordingInfoChannel() : base("DatabaseRecordingInfoChannel") { }
    public DatabaseRecordingInfoChannel(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public bool NoVideoRecording { get => Parameters["NoVideoRecording"].AsBoolean(); set => Parameters["NoVideoRecording"].SetAsBoolean(value); }
    public bool NoAudioRecording { get => Parameters["NoAudioRecording"].AsBoolean(); set => Parameters["NoAudioRecording"].SetAsBoolean(value); }
    public bool NoRecordingAtAll { get => Parameters["NoRecordingAtAll"].AsBoolean(); set => Parameters["NoRecordingAtAll"].SetAsBoolean(value); }
    public double VideoSamplesPerSecond { get => Parameters["VideoSamplesPerSecond"].AsNumericFloat(); set => Parameters["VideoSamplesPerSecond"].SetAsNumericFloat(value); }
    public double VideoMBPerSecond { get => Parameters["VideoMBPerSecond"].AsNumericFloat(); set => Parameters["VideoMBPerSecond"].SetAsNumericFloat(value); }
    public double AudioSamplesPerSecond { get => Parameters["AudioSamplesPerSecond"].AsNumericFloat(); set => Parameters["AudioSamplesPerSecond"].SetAsNumericFloat(value); }
    public double AudioMBPerSecond { get => Parameters["AudioMBPerSecond"].AsNumericFloat(); set => Parameters["AudioMBPerSecond"].SetAsNumericFloat(value); }
}
public class DatabaseRecordingInfoRing : ElleviaAction
{
    public DatabaseRecordingInfoRing() : base("DatabaseRecordingInfoRing") { }
    public DatabaseRecordingInfoRing(IGCoreAction nativeAction) : base(nativeAction) { }
    public PlcDatabaseRing DatabaseRing { get => (PlcDatabaseRing)Parameters["DatabaseRing"].AsEnum(); set => Parameters["DatabaseRing"].SetAsEnum((int)value, ParameterFlag.EnumPlcDatabaseRing); }
    public bool NoVideoRecording { get => Parameters["NoVideoRecording"].AsBoolean(); set => Parameters["NoVideoRecording"].SetAsBoolean(value); }
    public bool NoAudioRecording { get => Parameters["NoAudioRecording"].AsBoolean(); set => Parameters["NoAudioRecording"].SetAsBoolean(value); }
    public bool NoRecordingAtAll { get => Parameters["NoRecordingAtAll"].AsBoolean(); set => Parameters["NoRecordingAtAll"].SetAsBoolean(value); }
    public double VideoSamplesPerSecond { get => Parameters["VideoSamplesPerSecond"].AsNumericFloat(); set => Parameters["VideoSamplesPerSecond"].SetAsNumericFloat(value); }
    public double VideoMBPerSecond { get => Parameters["VideoMBPerSecond"].AsNumericFloat(); set => Parameters["VideoMBPerSecond"].SetAsNumericFloat(value); }
    public double AudioSamplesPerSecond { get => Parameters["AudioSamplesPerSecond"].AsNumericFloat(); set => Parameters["AudioSamplesPerSecond"].SetAsNumericFloat(value); }
    public double AudioMBPerSecond { get => Parameters["AudioMBPerSecond"].AsNumericFloat(); set => Parameters["AudioMBPerSecond"].SetAsNumericFloat(value); }
    public double WriteWaitTimesPercent { get => Parameters["WriteWaitTimesPercent"].AsNumericFloat(); set => Parameters["WriteWaitTimesPercent"].SetAsNumericFloat(value); }
    public long RingCapacity { get => Parameters["RingCapacity"].AsNumeric64Bit(); set => Parameters["RingCapacity"].SetAsNumeric64Bit(value); }
    public DateTimeOffset OldestItem { get => Parameters["OldestItem"].AsDateTime(); set => Parameters["OldestItem"].SetAsDateTime(value); }
    public double RecordingDepth { get => Parameters["RecordingDepth"].AsNumericFloat(); set => Parameters["RecordingDepth"].SetAsNumericFloat(value); }
    public long EstimatedRequiredCapacity { get => Parameters["EstimatedRequiredCapacity"].AsNumeric64Bit(); set => Parameters["EstimatedRequiredCapacity"].SetAsNumeric64Bit(value); }
}
public class DatabaseRecordingInfoTotal : ElleviaAction
{
    public DatabaseRecordingInfoTotal() : base("DatabaseRecordingInfoTotal") { }
    public DatabaseRecordingInfoTotal(IGCoreAction nativeAction) : base(nativeAction) { }
    public bool NoVideoRecording { get => Parameters["NoVideoRecording"].AsBoolean(); set => Parameters["NoVideoRecording"].SetAsBoolean(value); }
    public bool NoAudioRecording { get => Parameters["NoAudioRecording"].AsBoolean(); set => Parameters["NoAudioRecording"].SetAsBoolean(value); }
    public bool NoRecordingAtAll { get => Parameters["NoRecordingAtAll"].AsBoolean(); set => Parameters["NoRecordingAtAll"].SetAsBoolean(value); }
    public double VideoSamplesPerSecond { get => Parameters["VideoSamplesPerSecond"].AsNumericFloat(); set => Parameters["VideoSamplesPerSecond"].SetAsNumericFloat(value); }
    public double VideoMBPerSecond { get => Parameters["VideoMBPerSecond"].AsNumericFloat(); set => Parameters["VideoMBPerSecond"].SetAsNumericFloat(value); }
    public double AudioSamplesPerSecond { get => Parameters["AudioSamplesPerSecond"].AsNumericFloat(); set => Parameters["AudioSamplesPerSecond"].SetAsNumericFloat(value); }
    public double AudioMBPerSecond { get => Parameters["AudioMBPerSecond"].AsNumericFloat(); set => Parameters["AudioMBPerSecond"].SetAsNumericFloat(value); }
    public double WriteWaitTimesPercent { get => Parameters["WriteWaitTimesPercent"].AsNumericFloat(); set => Parameters["WriteWaitTimesPercent"].SetAsNumericFloat(value); }
    public long TotalCapacity { get => Parameters["TotalCapacity"].AsNumeric64Bit(); set => Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
    public long FreeCapacity { get => Parameters["FreeCapacity"].AsNumeric64Bit(); set => Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
    public long AllocatedCapacity { get => Parameters["AllocatedCapacity"].AsNumeric64Bit(); set => Parameters["AllocatedCapacity"].SetAsNumeric64Bit(value); }
    public DateTimeOffset OldestItem { get => Parameters["OldestItem"].AsDateTime(); set => Parameters["OldestItem"].SetAsDateTime(value); }
    public double RecordingDepth { get => Parameters["RecordingDepth"].AsNumericFloat(); set => Parameters["RecordingDepth"].SetAsNumericFloat(value); }
    public long EstimatedRequiredCapacity { get => Parameters["EstimatedRequiredCapacity"].AsNumeric64Bit(); set => Parameters["EstimatedRequiredCapacity"].SetAsNumeric64Bit(value); }
    public double RequiredCapacityFactor { get => Parameters["RequiredCapacityFactor"].AsNumericFloat(); set => Parameters["RequiredCapacityFactor"].SetAsNumericFloat(value); }
    public bool RequiredCapacityAvailable { get => Parameters["RequiredCapacityAvailable"].AsBoolean(); set => Parameters["RequiredCapacityAvailable"].SetAsBoolean(value); }
}
public class DatabaseStarted : ElleviaAction
{
    public DatabaseStarted() : base("DatabaseStarted") { }
    public DatabaseStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public PlcDatabaseStatus Status { get => (PlcDatabaseStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumPlcDatabaseStatus); }
    public long TotalSize { get => Parameters["TotalSize"].AsNumeric64Bit(); set => Parameters["TotalSize"].SetAsNumeric64Bit(value); }
}
public class EventRecordingChanged : ElleviaAction
{
    public EventRecordingChanged() : base("EventRecordingChanged") { }
    public EventRecordingChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
}
public class EventStarted : ElleviaAction
{
    public EventStarted() : base("EventStarted") { }
    public EventStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public long ForeignKey { get => Parameters["ForeignKey"].AsNumeric64Bit(); set => Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
}
public class SMRPViewerCleared : GngAction
{
    public SMRPViewerCleared() : base("SMRPViewerCleared") { }
    public SMRPViewerCleared(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class SMRPViewerConnected : GngAction
{
    public SMRPViewerConnected() : base("SMRPViewerConnected") { }
    public SMRPViewerConnected(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Server { get => Parameters["Server"].AsString(); set => Parameters["Server"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class SMTPMailSend : GngAction
{
    public SMTPMailSend() : base("SMTPMailSend") { }
    public SMTPMailSend(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Subject { get => Parameters["Subject"].AsString(); set => Parameters["Subject"].SetAsString(value); }
    public string To { get => Parameters["To"].AsString(); set => Parameters["To"].SetAsString(value); }
    public string Cc { get => Parameters["Cc"].AsString(); set => Parameters["Cc"].SetAsString(value); }
    public string Body { get => Parameters["Body"].AsString(); set => Parameters["Body"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class SetWatchdog : GngAction
{
    public SetWatchdog() : base("SetWatchdog") { }
    public SetWatchdog(IGCoreAction nativeAction) : base(nativeAction) { }
    public int Timeout { get => Parameters["Timeout"].AsNumeric32Bit(); set => Parameters["Timeout"].SetAsNumeric32Bit(value); }
}
public class SetupChanged : GngAction
{
    public SetupChanged() : base("SetupChanged") { }
    public SetupChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public string User { get => Parameters["User"].AsString(); set => Parameters["User"].SetAsString(value); }
    public string Host { get => Parameters["Host"].AsString(); set => Parameters["Host"].SetAsString(value); }
    public DateTimeOffset Date { get => Parameters["Date"].AsDateTime(); set => Parameters["Date"].SetAsDateTime(value); }
    public PlcResourceKind ResourceKind { get => (PlcResourceKind)Parameters["ResourceKind"].AsEnum(); set => Parameters["ResourceKind"].SetAsEnum((int)value, ParameterFlag.EnumPlcResourceKind); }
    public TPlcEventTypeID ResourceID { get => Parameters["ResourceID"].AsEventType(); set => Parameters["ResourceID"].SetAsEventType(value); }
    public PlcResourceChangeKind ChangeKind { get => (PlcResourceChangeKind)Parameters["ChangeKind"].AsEnum(); set => Parameters["ChangeKind"].SetAsEnum((int)value, ParameterFlag.EnumPlcResourceChangeKind); }
    public string Details { get => Parameters["Details"].AsString(); set => Parameters["Details"].SetAsString(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class SetupUploadProgress : GngAction
{
    public SetupUploadProgress() : base("SetupUploadProgress") { }
    public SetupUploadProgress(IGCoreAction nativeAction) : base(nativeAction) { }
    public string User1 { get => Parameters["User1"].AsString(); set => Parameters["User1"].SetAsString(value); }
    public string User2 { get => Parameters["User2"].AsString(); set => Parameters["User2"].SetAsString(value); }
    public string Host { get => Parameters["Host"].AsString(); set => Parameters["Host"].SetAsString(value); }
    public int Progress { get => Parameters["Progress"].AsNumeric32Bit(); set => Parameters["Progress"].SetAsNumeric32Bit(value); }
    public DateTimeOffset Date { get => Parameters["Date"].AsDateTime(); set => Parameters["Date"].SetAsDateTime(value); }
}
public class StartEvent : GngAction
{
    public StartEvent() : base("StartEvent") { }
    public StartEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public long ForeignKey { get => Parameters["ForeignKey"].AsNumeric64Bit(); set => Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
}
public class StopAllEvents : GngAction
{
    public StopAllEvents() : base("StopAllEvents") { }
    public StopAllEvents(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class StopEvent : GngAction
{
    public StopEvent() : base("StopEvent") { }
    public StopEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
}
public class StopEventByID : GngAction
{
    public StopEventByID() : base("StopEventByID") { }
    public StopEventByID(IGCoreAction nativeAction) : base(nativeAction) { }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
}
public class SystemError : GngAction
{
    public SystemError() : base("SystemError") { }
    public SystemError(IGCoreAction nativeAction) : base(nativeAction) { }
    public PlcMessageSource Source { get => (PlcMessageSource)Parameters["Source"].AsEnum(); set => Parameters["Source"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageSource); }
    public PlcMessageCode Message { get => (PlcMessageCode)Parameters["Message"].AsEnum(); set => Parameters["Message"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageCode); }
    public int WindowsError { get => Parameters["WindowsError"].AsNumeric32Bit(); set => Parameters["WindowsError"].SetAsNumeric32Bit(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public string XMLInfo { get => Parameters["XMLInfo"].AsString(); set => Parameters["XMLInfo"].SetAsString(value); }
}
public class SystemInfo : GngAction
{
    public SystemInfo() : base("SystemInfo") { }
    public SystemInfo(IGCoreAction nativeAction) : base(nativeAction) { }
    public PlcMessageSource Source { get => (PlcMessageSource)Parameters["Source"].AsEnum(); set => Parameters["Source"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageSource); }
    public PlcMessageCode Message { get => (PlcMessageCode)Parameters["Message"].AsEnum(); set => Parameters["Message"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageCode); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public string XMLInfo { get => Parameters["XMLInfo"].AsString(); set => Parameters["XMLInfo"].SetAsString(value); }
}
public class SystemSettingsChanged : GngAction
{
    public SystemSettingsChanged() : base("SystemSettingsChanged") { }
    public SystemSettingsChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public bool SetupChanged { get => Parameters["SetupChanged"].AsBoolean(); set => Parameters["SetupChanged"].SetAsBoolean(value); }
    public string User1 { get => Parameters["User1"].AsString(); set => Parameters["User1"].SetAsString(value); }
    public string User2 { get => Parameters["User2"].AsString(); set => Parameters["User2"].SetAsString(value); }
    public string Host { get => Parameters["Host"].AsString(); set => Parameters["Host"].SetAsString(value); }
    public bool TimeRangeChanged { get => Parameters["TimeRangeChanged"].AsBoolean(); set => Parameters["TimeRangeChanged"].SetAsBoolean(value); }
    public TPlcResourceID TimeRange { get => Parameters["TimeRange"].AsResource(); set => Parameters["TimeRange"].SetAsResource(value); }
    public bool LicenceChanged { get => Parameters["LicenceChanged"].AsBoolean(); set => Parameters["LicenceChanged"].SetAsBoolean(value); }
    public DateTimeOffset Date { get => Parameters["Date"].AsDateTime(); set => Parameters["Date"].SetAsDateTime(value); }
}
public class SystemStarted : GngAction
{
    public SystemStarted() : base("SystemStarted") { }
    public SystemStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public DateTimeOffset Date { get => Parameters["Date"].AsDateTime(); set => Parameters["Date"].SetAsDateTime(value); }
}
public class SystemTerminating : GngAction
{
    public SystemTerminating() : base("SystemTerminating") { }
    public SystemTerminating(IGCoreAction nativeAction) : base(nativeAction) { }
    public DateTimeOffset Date { get => Parameters["Date"].AsDateTime(); set => Parameters["Date"].SetAsDateTime(value); }
    public bool WindowsShutdown { get => Parameters["WindowsShutdown"].AsBoolean(); set => Parameters["WindowsShutdown"].SetAsBoolean(value); }
}
public class SystemTimerStart : GngAction
{
    public SystemTimerStart() : base("SystemTimerStart") { }
    public SystemTimerStart(IGCoreAction nativeAction) : base(nativeAction) { }
    public int TimerID { get => Parameters["TimerID"].AsNumeric32Bit(); set => Parameters["TimerID"].SetAsNumeric32Bit(value); }
    public string TimerName { get => Parameters["TimerName"].AsString(); set => Parameters["TimerName"].SetAsString(value); }
}
public class SystemTimerStop : GngAction
{
    public SystemTimerStop() : base("SystemTimerStop") { }
    public SystemTimerStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public int TimerID { get => Parameters["TimerID"].AsNumeric32Bit(); set => Parameters["TimerID"].SetAsNumeric32Bit(value); }
    public string TimerName { get => Parameters["TimerName"].AsString(); set => Parameters["TimerName"].SetAsString(value); }
}
public class SystemWarning : GngAction
{
    public SystemWarning() : base("SystemWarning") { }
    public SystemWarning(IGCoreAction nativeAction) : base(nativeAction) { }
    public PlcMessageSource Source { get => (PlcMessageSource)Parameters["Source"].AsEnum(); set => Parameters["Source"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageSource); }
    public PlcMessageCode Message { get => (PlcMessageCode)Parameters["Message"].AsEnum(); set => Parameters["Message"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageCode); }
    public int WindowsError { get => Parameters["WindowsError"].AsNumeric32Bit(); set => Parameters["WindowsError"].SetAsNumeric32Bit(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public string XMLInfo { get => Parameters["XMLInfo"].AsString(); set => Parameters["XMLInfo"].SetAsString(value); }
}
public class TransferBinaryBuffer : GngAction
{
    public TransferBinaryBuffer() : base("TransferBinaryBuffer") { }
    public TransferBinaryBuffer(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid InternalHandle { get => Parameters["InternalHandle"].AsGuid(); set => Parameters["InternalHandle"].SetAsGuid(value); }
    public string Parameter { get => Parameters["Parameter"].AsString(); set => Parameters["Parameter"].SetAsString(value); }
}
public class TransferBinaryChannelBuffer : GngAction
{
    public TransferBinaryChannelBuffer() : base("TransferBinaryChannelBuffer") { }
    public TransferBinaryChannelBuffer(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public Guid InternalHandle { get => Parameters["InternalHandle"].AsGuid(); set => Parameters["InternalHandle"].SetAsGuid(value); }
    public string Parameter { get => Parameters["Parameter"].AsString(); set => Parameters["Parameter"].SetAsString(value); }
}
public class UserLogin : GngAction
{
    public UserLogin() : base("UserLogin") { }
    public UserLogin(IGCoreAction nativeAction) : base(nativeAction) { }
    public string User1 { get => Parameters["User1"].AsString(); set => Parameters["User1"].SetAsString(value); }
    public string User2 { get => Parameters["User2"].AsString(); set => Parameters["User2"].SetAsString(value); }
    public string Host { get => Parameters["Host"].AsString(); set => Parameters["Host"].SetAsString(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class UserLoginFailed : GngAction
{
    public UserLoginFailed() : base("UserLoginFailed") { }
    public UserLoginFailed(IGCoreAction nativeAction) : base(nativeAction) { }
    public string User1 { get => Parameters["User1"].AsString(); set => Parameters["User1"].SetAsString(value); }
    public string User2 { get => Parameters["User2"].AsString(); set => Parameters["User2"].SetAsString(value); }
    public string Host { get => Parameters["Host"].AsString(); set => Parameters["Host"].SetAsString(value); }
    public UserLoginFailureCode RejectReason { get => (UserLoginFailureCode)Parameters["RejectReason"].AsEnum(); set => Parameters["RejectReason"].SetAsEnum((int)value, ParameterFlag.EnumUserLoginFailureCode); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class UserLogout : GngAction
{
    public UserLogout() : base("UserLogout") { }
    public UserLogout(IGCoreAction nativeAction) : base(nativeAction) { }
    public string User1 { get => Parameters["User1"].AsString(); set => Parameters["User1"].SetAsString(value); }
    public string User2 { get => Parameters["User2"].AsString(); set => Parameters["User2"].SetAsString(value); }
    public string Host { get => Parameters["Host"].AsString(); set => Parameters["Host"].SetAsString(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
}
