using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Backup
{
public class AbortAllAutoBackups : GngAction
{
    public AbortAllAutoBackups() : base("AbortAllAutoBackups") { }
    public AbortAllAutoBackups(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class AbortAutoBackup : GngAction
{
    public AbortAutoBackup() : base("AbortAutoBackup") { }
    public AbortAutoBackup(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
}
public class AutoBackupCapacityMonitoringCapacityWarning : GngAction
{
    public AutoBackupCapacityMonitoringCapacityWarning() : base("AutoBackupCapacityMonitoringCapacityWarning") { }
    public AutoBackupCapacityMonitoringCapacityWarning(IGCoreAction nativeAction) : base(nativeAction) { }
    public ABCapacityWarning Warning { get => (ABCapacityWarning)Parameters["Warning"].AsEnum(); set => Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long TotalCapacity { get => Parameters["TotalCapacity"].AsNumeric64Bit(); set => Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
    public long FreeCapacity { get => Parameters["FreeCapacity"].AsNumeric64Bit(); set => Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
    public long AllocatedByGbf { get => Parameters["AllocatedByGbf"].AsNumeric64Bit(); set => Parameters["AllocatedByGbf"].SetAsNumeric64Bit(value); }
    public int PercentFree { get => Parameters["PercentFree"].AsNumeric32Bit(); set => Parameters["PercentFree"].SetAsNumeric32Bit(value); }
    public int PercentAllocated { get => Parameters["PercentAllocated"].AsNumeric32Bit(); set => Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
    public int PercentAllocatedByGbf { get => Parameters["PercentAllocatedByGbf"].AsNumeric32Bit(); set => Parameters["PercentAllocatedByGbf"].SetAsNumeric32Bit(value); }
}
public class AutoBackupCapacityMonitoringFileAutoDeleted : GngAction
{
    public AutoBackupCapacityMonitoringFileAutoDeleted() : base("AutoBackupCapacityMonitoringFileAutoDeleted") { }
    public AutoBackupCapacityMonitoringFileAutoDeleted(IGCoreAction nativeAction) : base(nativeAction) { }
    public ABCapacityWarning Warning { get => (ABCapacityWarning)Parameters["Warning"].AsEnum(); set => Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long TotalCapacity { get => Parameters["TotalCapacity"].AsNumeric64Bit(); set => Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
    public long FreeCapacity { get => Parameters["FreeCapacity"].AsNumeric64Bit(); set => Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
    public long AllocatedByGbf { get => Parameters["AllocatedByGbf"].AsNumeric64Bit(); set => Parameters["AllocatedByGbf"].SetAsNumeric64Bit(value); }
    public int PercentFree { get => Parameters["PercentFree"].AsNumeric32Bit(); set => Parameters["PercentFree"].SetAsNumeric32Bit(value); }
    public int PercentAllocated { get => Parameters["PercentAllocated"].AsNumeric32Bit(); set => Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
    public int PercentAllocatedByGbf { get => Parameters["PercentAllocatedByGbf"].AsNumeric32Bit(); set => Parameters["PercentAllocatedByGbf"].SetAsNumeric32Bit(value); }
    public long FileSize { get => Parameters["FileSize"].AsNumeric64Bit(); set => Parameters["FileSize"].SetAsNumeric64Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
}
public class AutoBackupCapacityMonitoringOutOfDiskSpace : ElleviaAction
{
    public AutoBackupCapacityMonitoringOutOfDiskSpace() : base("AutoBackupCapacityMonitoringOutOfDiskSpace") { }
    public AutoBackupCapacityMonitoringOutOfDiskSpace(IGCoreAction nativeAction) : base(nativeAction) { }
    public ABCapacityWarning Warning { get => (ABCapacityWarning)Parameters["Warning"].AsEnum(); set => Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long TotalCapacity { get => Parameters["TotalCapacity"].AsNumeric64Bit(); set => Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
    public long FreeCapacity { get => Parameters["FreeCapacity"].AsNumeric64Bit(); set => Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
    public long AllocatedByGbf { get => Parameters["AllocatedByGbf"].AsNumeric64Bit(); set => Parameters["AllocatedByGbf"].SetAsNumeric64Bit(value); }
    public int PercentFree { get => Parameters["PercentFree"].AsNumeric32Bit(); set => Parameters["PercentFree"].SetAsNumeric32Bit(value); }
    public int PercentAllocated { get => Parameters["PercentAllocated"].AsNumeric32Bit(); set => Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
    public int PercentAllocatedByGbf { get => Parameters["PercentAllocatedByGbf"].AsNumeric32Bit(); set => Parameters["PercentAllocatedByGbf"].SetAsNumeric32Bit(value); }
}
public class AutoBackupFileDone : ElleviaAction
{
    public AutoBackupFileDone() : base("AutoBackupFileDone") { }
    public AutoBackupFileDone(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EffectiveStartTime { get => Parameters["EffectiveStartTime"].AsDateTime(); set => Parameters["EffectiveStartTime"].SetAsDateTime(value); }
    public int OperationCount { get => Parameters["OperationCount"].AsNumeric32Bit(); set => Parameters["OperationCount"].SetAsNumeric32Bit(value); }
    public bool TimerStart { get => Parameters["TimerStart"].AsBoolean(); set => Parameters["TimerStart"].SetAsBoolean(value); }
    public int OperationIndex { get => Parameters["OperationIndex"].AsNumeric32Bit(); set => Parameters["OperationIndex"].SetAsNumeric32Bit(value); }
    public DateTimeOffset OperationStartTime { get => Parameters["OperationStartTime"].AsDateTime(); set => Parameters["OperationStartTime"].SetAsDateTime(value); }
    public TPlcResourceID Source { get => Parameters["Source"].AsResource(); set => Parameters["Source"].SetAsResource(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public int FileIndex { get => Parameters["FileIndex"].AsNumeric32Bit(); set => Parameters["FileIndex"].SetAsNumeric32Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
    public long FileSize { get => Parameters["FileSize"].AsNumeric64Bit(); set => Parameters["FileSize"].SetAsNumeric64Bit(value); }
}
public class AutoBackupFileProgress : ElleviaAction
{
    public AutoBackupFileProgress() : base("AutoBackupFileProgress") { }
    public AutoBackupFileProgress(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EffectiveStartTime { get => Parameters["EffectiveStartTime"].AsDateTime(); set => Parameters["EffectiveStartTime"].SetAsDateTime(value); }
    public int OperationCount { get => Parameters["OperationCount"].AsNumeric32Bit(); set => Parameters["OperationCount"].SetAsNumeric32Bit(value); }
    public bool TimerStart { get => Parameters["TimerStart"].AsBoolean(); set => Parameters["TimerStart"].SetAsBoolean(value); }
    public int OperationIndex { get => Parameters["OperationIndex"].AsNumeric32Bit(); set => Parameters["OperationIndex"].SetAsNumeric32Bit(value); }
    public DateTimeOffset OperationStartTime { get => Parameters["OperationStartTime"].AsDateTime(); set => Parameters["OperationStartTime"].SetAsDateTime(value); }
    public TPlcResourceID Source { get => Parameters["Source"].AsResource(); set => Parameters["Source"].SetAsResource(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public int FileIndex { get => Parameters["FileIndex"].AsNumeric32Bit(); set => Parameters["FileIndex"].SetAsNumeric32Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
    public long FileSize { get => Parameters["FileSize"].AsNumeric64Bit(); set => Parameters["FileSize"].SetAsNumeric64Bit(value); }
}
public class AutoBackupFileStarted : ElleviaAction
{
    public AutoBackupFileStarted() : base("AutoBackupFileStarted") { }
    public AutoBackupFileStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EffectiveStartTime { get => Parameters["EffectiveStartTime"].AsDateTime(); set => Parameters["EffectiveStartTime"].SetAsDateTime(value); }
    public int OperationCount { get => Parameters["OperationCount"].AsNumeric32Bit(); set => Parameters["OperationCount"].SetAsNumeric32Bit(value); }
    public bool TimerStart { get => Parameters["TimerStart"].AsBoolean(); set => Parameters["TimerStart"].SetAsBoolean(value); }
    public int OperationIndex { get => Parameters["OperationIndex"].AsNumeric32Bit(); set => Parameters["OperationIndex"].SetAsNumeric32Bit(value); }
    public DateTimeOffset OperationStartTime { get => Parameters["OperationStartTime"].AsDateTime(); set => Parameters["OperationStartTime"].SetAsDateTime(value); }
    public TPlcResourceID Source { get => Parameters["Source"].AsResource(); set => Parameters["Source"].SetAsResource(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public int FileIndex { get => Parameters["FileIndex"].AsNumeric32Bit(); set => Parameters["FileIndex"].SetAsNumeric32Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
}
public class AutoBackupOperationDone : ElleviaAction
{
    public AutoBackupOperationDone() : base("AutoBackupOperationDone") { }
    public AutoBackupOperationDone(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EffectiveStartTime { get => Parameters["EffectiveStartTime"].AsDateTime(); set => Parameters["EffectiveStartTime"].SetAsDateTime(value); }
    public int OperationCount { get => Parameters["OperationCount"].AsNumeric32Bit(); set => Parameters["OperationCount"].SetAsNumeric32Bit(value); }
    public bool TimerStart { get => Parameters["TimerStart"].AsBoolean(); set => Parameters["TimerStart"].SetAsBoolean(value); }
    public int OperationIndex { get => Parameters["OperationIndex"].AsNumeric32Bit(); set => Parameters["OperationIndex"].SetAsNumeric32Bit(value); }
    public DateTimeOffset OperationStartTime { get => Parameters["OperationStartTime"].AsDateTime(); set => Parameters["OperationStartTime"].SetAsDateTime(value); }
    public DateTimeOffset OperationStopTime { get => Parameters["OperationStopTime"].AsDateTime(); set => Parameters["OperationStopTime"].SetAsDateTime(value); }
    public TPlcResourceID Source { get => Parameters["Source"].AsResource(); set => Parameters["Source"].SetAsResource(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public int OperationErrorCode { get => Parameters["OperationErrorCode"].AsNumeric32Bit(); set => Parameters["OperationErrorCode"].SetAsNumeric32Bit(value); }
}
public class AutoBackupOperationStarted : ElleviaAction
{
    public AutoBackupOperationStarted() : base("AutoBackupOperationStarted") { }
    public AutoBackupOperationStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EffectiveStartTime { get => Parameters["EffectiveStartTime"].AsDateTime(); set => Parameters["EffectiveStartTime"].SetAsDateTime(value); }
    public int OperationCount { get => Parameters["OperationCount"].AsNumeric32Bit(); set => Parameters["OperationCount"].SetAsNumeric32Bit(value); }
    public bool TimerStart { get => Parameters["TimerStart"].AsBoolean(); set => Parameters["TimerStart"].SetAsBoolean(value); }
    public int OperationIndex { get => Parameters["OperationIndex"].AsNumeric32Bit(); set => Parameters["OperationIndex"].SetAsNumeric32Bit(value); }
    public DateTimeOffset OperationStartTime { get => Parameters["OperationStartTime"].AsDateTime(); set => Parameters["OperationStartTime"].SetAsDateTime(value); }
    public TPlcResourceID Source { get => Parameters["Source"].AsResource(); set => Parameters["Source"].SetAsResource(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
}
public class AutoBackupScheduleDone : ElleviaAction
{
    public AutoBackupScheduleDone() : base("AutoBackupScheduleDone") { }
    public AutoBackupScheduleDone(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EffectiveStartTime { get => Parameters["EffectiveStartTime"].AsDateTime(); set => Parameters["EffectiveStartTime"].SetAsDateTime(value); }
    public DateTimeOffset StopTime { get => Parameters["StopTime"].AsDateTime(); set => Parameters["StopTime"].SetAsDateTime(value); }
    public int OperationCount { get => Parameters["OperationCount"].AsNumeric32Bit(); set => Parameters["OperationCount"].SetAsNumeric32Bit(value); }
    public bool TimerStart { get => Parameters["TimerStart"].AsBoolean(); set => Parameters["TimerStart"].SetAsBoolean(value); }
}
public class AutoBackupScheduleStarted : ElleviaAction
{
    public AutoBackupScheduleStarted() : base("AutoBackupScheduleStarted") { }
    public AutoBackupScheduleStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EffectiveStartTime { get => Parameters["EffectiveStartTime"].AsDateTime(); set => Parameters["EffectiveStartTime"].SetAsDateTime(value); }
    public int OperationCount { get => Parameters["OperationCount"].AsNumeric32Bit(); set => Parameters["OperationCount"].SetAsNumeric32Bit(value); }
    public bool TimerStart { get => Parameters["TimerStart"].AsBoolean(); set => Parameters["TimerStart"].SetAsBoolean(value); }
}
public class BackupEvent : ElleviaAction
{
    public BackupEvent() : base("BackupEvent") { }
    public BackupEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long StartHintID { get => Parameters["StartHintID"].AsNumeric64Bit(); set => Parameters["StartHintID"].SetAsNumeric64Bit(value); }
    public long StopHintID { get => Parameters["StopHintID"].AsNumeric64Bit(); set => Parameters["StopHintID"].SetAsNumeric64Bit(value); }
    public string Subfolder { get => Parameters["Subfolder"].AsString(); set => Parameters["Subfolder"].SetAsString(value); }
}
public class EventBackupDone : ElleviaAction
{
    public EventBackupDone() : base("EventBackupDone") { }
    public EventBackupDone(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid JobID { get => Parameters["JobID"].AsGuid(); set => Parameters["JobID"].SetAsGuid(value); }
    public TPlcEventTypeID EventTypeID { get => Parameters["EventTypeID"].AsEventType(); set => Parameters["EventTypeID"].SetAsEventType(value); }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset StopTime { get => Parameters["StopTime"].AsDateTime(); set => Parameters["StopTime"].SetAsDateTime(value); }
    public int OperationErrorCode { get => Parameters["OperationErrorCode"].AsNumeric32Bit(); set => Parameters["OperationErrorCode"].SetAsNumeric32Bit(value); }
}
public class EventBackupFileDone : ElleviaAction
{
    public EventBackupFileDone() : base("EventBackupFileDone") { }
    public EventBackupFileDone(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid JobID { get => Parameters["JobID"].AsGuid(); set => Parameters["JobID"].SetAsGuid(value); }
    public TPlcEventTypeID EventTypeID { get => Parameters["EventTypeID"].AsEventType(); set => Parameters["EventTypeID"].SetAsEventType(value); }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public int FileIndex { get => Parameters["FileIndex"].AsNumeric32Bit(); set => Parameters["FileIndex"].SetAsNumeric32Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
    public long FileSize { get => Parameters["FileSize"].AsNumeric64Bit(); set => Parameters["FileSize"].SetAsNumeric64Bit(value); }
}
public class EventBackupFileProgress : ElleviaAction
{
    public EventBackupFileProgress() : base("EventBackupFileProgress") { }
    public EventBackupFileProgress(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid JobID { get => Parameters["JobID"].AsGuid(); set => Parameters["JobID"].SetAsGuid(value); }
    public TPlcEventTypeID EventTypeID { get => Parameters["EventTypeID"].AsEventType(); set => Parameters["EventTypeID"].SetAsEventType(value); }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public int FileIndex { get => Parameters["FileIndex"].AsNumeric32Bit(); set => Parameters["FileIndex"].SetAsNumeric32Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
    public long FileSize { get => Parameters["FileSize"].AsNumeric64Bit(); set => Parameters["FileSize"].SetAsNumeric64Bit(value); }
}
public class EventBackupFileStarted : ElleviaAction
{
    public EventBackupFileStarted() : base("EventBackupFileStarted") { }
    public EventBackupFileStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid JobID { get => Parameters["JobID"].AsGuid(); set => Parameters["JobID"].SetAsGuid(value); }
    public TPlcEventTypeID EventTypeID { get => Parameters["EventTypeID"].AsEventType(); set => Parameters["EventTypeID"].SetAsEventType(value); }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public int FileIndex { get => Parameters["FileIndex"].AsNumeric32Bit(); set => Parameters["FileIndex"].SetAsNumeric32Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
}
public class EventBackupStarted : ElleviaAction
{
    public EventBackupStarted() : base("EventBackupStarted") { }
    public EventBackupStarted(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid JobID { get => Parameters["JobID"].AsGuid(); set => Parameters["JobID"].SetAsGuid(value); }
    public TPlcEventTypeID EventTypeID { get => Parameters["EventTypeID"].AsEventType(); set => Parameters["EventTypeID"].SetAsEventType(value); }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long FileSizeLimit { get => Parameters["FileSizeLimit"].AsNumeric64Bit(); set => Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
    public long BandWidthLimit { get => Parameters["BandWidthLimit"].AsNumeric64Bit(); set => Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
}
public class StartAutoBackup : ElleviaAction
{
    public StartAutoBackup() : base("StartAutoBackup") { }
    public StartAutoBackup(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Schedule { get => Parameters["Schedule"].AsResource(); set => Parameters["Schedule"].SetAsResource(value); }
}
}
