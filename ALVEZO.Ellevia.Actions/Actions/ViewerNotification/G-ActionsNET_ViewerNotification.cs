using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
public class ImageExportNotification : GngAction
{
    public ImageExportNotification() : base("ImageExportNotification") { }
    public ImageExportNotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public string User { get => Parameters["User"].AsString(); set => Parameters["User"].SetAsString(value); }
    public string Destination { get => Parameters["Destination"].AsString(); set => Parameters["Destination"].SetAsString(value); }
    public PlcImageExportType DestinationType { get => (PlcImageExportType)Parameters["DestinationType"].AsEnum(); set => Parameters["DestinationType"].SetAsEnum((int)value, ParameterFlag.EnumPlcImageExportType); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public DateTimeOffset TimeEnd { get => Parameters["TimeEnd"].AsDateTime(); set => Parameters["TimeEnd"].SetAsDateTime(value); }
    public string Channels { get => Parameters["Channels"].AsString(); set => Parameters["Channels"].SetAsString(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class SceneStoreModification : GngAction
{
    public SceneStoreModification() : base("SceneStoreModification") { }
    public SceneStoreModification(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public Guid SceneStoreID { get => Parameters["SceneStoreID"].AsGuid(); set => Parameters["SceneStoreID"].SetAsGuid(value); }
    public string SceneStoreName { get => Parameters["SceneStoreName"].AsString(); set => Parameters["SceneStoreName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public PlcSceneStoreModificationType ModificationType { get => (PlcSceneStoreModificationType)Parameters["ModificationType"].AsEnum(); set => Parameters["ModificationType"].SetAsEnum((int)value, ParameterFlag.EnumPlcSceneStoreModificationType); }
    public string User { get => Parameters["User"].AsString(); set => Parameters["User"].SetAsString(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class VCAlarmQueueNotification : ElleviaAction
{
    public VCAlarmQueueNotification() : base("VCAlarmQueueNotification") { }
    public VCAlarmQueueNotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public PlcViewerAlarmState Notification { get => (PlcViewerAlarmState)Parameters["Notification"].AsEnum(); set => Parameters["Notification"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmState); }
    public long AlarmID { get => Parameters["AlarmID"].AsNumeric64Bit(); set => Parameters["AlarmID"].SetAsNumeric64Bit(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class VCMapChanged : ElleviaAction
{
    public VCMapChanged() : base("VCMapChanged") { }
    public VCMapChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string Map { get => Parameters["Map"].AsString(); set => Parameters["Map"].SetAsString(value); }
}
public class VCSceneChanged : ElleviaAction
{
    public VCSceneChanged() : base("VCSceneChanged") { }
    public VCSceneChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string Scene { get => Parameters["Scene"].AsString(); set => Parameters["Scene"].SetAsString(value); }
}
public class ViewerCleared : ElleviaAction
{
    public ViewerCleared() : base("ViewerCleared") { }
    public ViewerCleared(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class ViewerConnected : ElleviaAction
{
    public ViewerConnected() : base("ViewerConnected") { }
    public ViewerConnected(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public PlcViewerPlayMode PlayMode { get => (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class ViewerPlayModeChanged : ElleviaAction
{
    public ViewerPlayModeChanged() : base("ViewerPlayModeChanged") { }
    public ViewerPlayModeChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public PlcViewerPlayMode PlayMode { get => (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
    public DateTimeOffset ChannelTime { get => Parameters["ChannelTime"].AsDateTime(); set => Parameters["ChannelTime"].SetAsDateTime(value); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
public class ViewerSelectionChanged : ElleviaAction
{
    public ViewerSelectionChanged() : base("ViewerSelectionChanged") { }
    public ViewerSelectionChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public PlcViewerPlayMode PlayMode { get => (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
    public string ClientHost { get => Parameters["ClientHost"].AsString(); set => Parameters["ClientHost"].SetAsString(value); }
    public PlcClientType ClientType { get => (PlcClientType)Parameters["ClientType"].AsEnum(); set => Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType); }
    public string ClientAccount { get => Parameters["ClientAccount"].AsString(); set => Parameters["ClientAccount"].SetAsString(value); }
}
}
