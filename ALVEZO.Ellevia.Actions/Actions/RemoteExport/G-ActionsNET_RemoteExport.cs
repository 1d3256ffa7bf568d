using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.RemoteExport
{
public class CancelExport : ElleviaAction
{
    public CancelExport() : base("CancelExport") { }
    public CancelExport(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid ExportID { get => Parameters["ExportID"].AsGuid(); set => Parameters["ExportID"].SetAsGuid(value); }
    public PlcExportAbort AbortFlag { get => (PlcExportAbort)Parameters["AbortFlag"].AsEnum(); set => Parameters["AbortFlag"].SetAsEnum((int)value, ParameterFlag.EnumPlcExportAbort); }
}
public class ExportFinished : ElleviaAction
{
    public ExportFinished() : base("ExportFinished") { }
    public ExportFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid ExportID { get => Parameters["ExportID"].AsGuid(); set => Parameters["ExportID"].SetAsGuid(value); }
    public PlcExportSuccess Success { get => (PlcExportSuccess)Parameters["Success"].AsEnum(); set => Parameters["Success"].SetAsEnum((int)value, ParameterFlag.EnumPlcExportSuccess); }
}
public class ExportProgress : ElleviaAction
{
    public ExportProgress() : base("ExportProgress") { }
    public ExportProgress(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid ExportID { get => Parameters["ExportID"].AsGuid(); set => Parameters["ExportID"].SetAsGuid(value); }
    public int Progress { get => Parameters["Progress"].AsNumeric32Bit(); set => Parameters["Progress"].SetAsNumeric32Bit(value); }
}
public class InitializeRemoteExport : ElleviaAction
{
    public InitializeRemoteExport() : base("InitializeRemoteExport") { }
    public InitializeRemoteExport(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public Guid Device { get => Parameters["Device"].AsGuid(); set => Parameters["Device"].SetAsGuid(value); }
}
public class SetExportMarker : ElleviaAction
{
    public SetExportMarker() : base("SetExportMarker") { }
    public SetExportMarker(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public PlcExportMarker Marker { get => (PlcExportMarker)Parameters["Marker"].AsEnum(); set => Parameters["Marker"].SetAsEnum((int)value, ParameterFlag.EnumPlcExportMarker); }
}
public class StartRemoteExport : ElleviaAction
{
    public StartRemoteExport() : base("StartRemoteExport") { }
    public StartRemoteExport(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid ExportID { get => Parameters["ExportID"].AsGuid(); set => Parameters["ExportID"].SetAsGuid(value); }
    public Guid Device { get => Parameters["Device"].AsGuid(); set => Parameters["Device"].SetAsGuid(value); }
    public PlcBackupFormat BackupFormat { get => (PlcBackupFormat)Parameters["BackupFormat"].AsEnum(); set => Parameters["BackupFormat"].SetAsEnum((int)value, ParameterFlag.EnumPlcBackupFormat); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset SelectionBegin { get => Parameters["SelectionBegin"].AsDateTime(); set => Parameters["SelectionBegin"].SetAsDateTime(value); }
    public DateTimeOffset SelectionEnd { get => Parameters["SelectionEnd"].AsDateTime(); set => Parameters["SelectionEnd"].SetAsDateTime(value); }
    public string JobID { get => Parameters["JobID"].AsString(); set => Parameters["JobID"].SetAsString(value); }
}
public class StartSceneStore : ElleviaAction
{
    public StartSceneStore() : base("StartSceneStore") { }
    public StartSceneStore(IGCoreAction nativeAction) : base(nativeAction) { }
    public Guid SceneStoreID { get => Parameters["SceneStoreID"].AsGuid(); set => Parameters["SceneStoreID"].SetAsGuid(value); }
    public string CutList { get => Parameters["CutList"].AsString(); set => Parameters["CutList"].SetAsString(value); }
    public long PreHistoryLength { get => Parameters["PreHistoryLength"].AsNumeric64Bit(); set => Parameters["PreHistoryLength"].SetAsNumeric64Bit(value); }
    public long RecordingLength { get => Parameters["RecordingLength"].AsNumeric64Bit(); set => Parameters["RecordingLength"].SetAsNumeric64Bit(value); }
}
}
