using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Viewer
{
public class CameraCycleNext : ElleviaAction
{
    public CameraCycleNext() : base("CameraCycleNext") { }
    public CameraCycleNext(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class CameraCyclePause : ElleviaAction
{
    public CameraCyclePause() : base("CameraCyclePause") { }
    public CameraCyclePause(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class CameraCyclePrev : ElleviaAction
{
    public CameraCyclePrev() : base("CameraCyclePrev") { }
    public CameraCyclePrev(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class CameraCycleResume : ElleviaAction
{
    public CameraCycleResume() : base("CameraCycleResume") { }
    public CameraCycleResume(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class CameraCycleStart : ElleviaAction
{
    public CameraCycleStart() : base("CameraCycleStart") { }
    public CameraCycleStart(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public int CycleID { get => Parameters["CycleID"].AsNumeric32Bit(); set => Parameters["CycleID"].SetAsNumeric32Bit(value); }
    public string CycleName { get => Parameters["CycleName"].AsString(); set => Parameters["CycleName"].SetAsString(value); }
}
public class CameraCycleStop : ElleviaAction
{
    public CameraCycleStop() : base("CameraCycleStop") { }
    public CameraCycleStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class VCAlarmQueueConfirm : ElleviaAction
{
    public VCAlarmQueueConfirm() : base("VCAlarmQueueConfirm") { }
    public VCAlarmQueueConfirm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public PlcViewerAlarmQueueSelection SelectionMode { get => (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum(); set => Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection); }
}
public class VCAlarmQueueConfirmByInstance : ElleviaAction
{
    public VCAlarmQueueConfirmByInstance() : base("VCAlarmQueueConfirmByInstance") { }
    public VCAlarmQueueConfirmByInstance(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public long AlarmID { get => Parameters["AlarmID"].AsNumeric64Bit(); set => Parameters["AlarmID"].SetAsNumeric64Bit(value); }
}
public class VCAlarmQueueConfirmByType : ElleviaAction
{
    public VCAlarmQueueConfirmByType() : base("VCAlarmQueueConfirmByType") { }
    public VCAlarmQueueConfirmByType(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public PlcViewerAlarmQueueSelection SelectionMode { get => (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum(); set => Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection); }
}
public class VCAlarmQueueRemove : ElleviaAction
{
    public VCAlarmQueueRemove() : base("VCAlarmQueueRemove") { }
    public VCAlarmQueueRemove(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public PlcViewerAlarmQueueSelection SelectionMode { get => (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum(); set => Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection); }
}
public class VCAlarmQueueRemoveByInstance : ElleviaAction
{
    public VCAlarmQueueRemoveByInstance() : base("VCAlarmQueueRemoveByInstance") { }
    public VCAlarmQueueRemoveByInstance(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public long AlarmID { get => Parameters["AlarmID"].AsNumeric64Bit(); set => Parameters["AlarmID"].SetAsNumeric64Bit(value); }
}
public class VCAlarmQueueRemoveByType : ElleviaAction
{
    public VCAlarmQueueRemoveByType() : base("VCAlarmQueueRemoveByType") { }
    public VCAlarmQueueRemoveByType(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public PlcViewerAlarmQueueSelection SelectionMode { get => (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum(); set => Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection); }
}
public class VCAlarmQueueSelect : GngAction
{
    public VCAlarmQueueSelect() : base("VCAlarmQueueSelect") { }
    public VCAlarmQueueSelect(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public PlcViewerAlarmQueueSelection SelectionMode { get => (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum(); set => Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection); }
}
public class VCAlarmQueueSelectByInstance : GngAction
{
    public VCAlarmQueueSelectByInstance() : base("VCAlarmQueueSelectByInstance") { }
    public VCAlarmQueueSelectByInstance(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public long AlarmID { get => Parameters["AlarmID"].AsNumeric64Bit(); set => Parameters["AlarmID"].SetAsNumeric64Bit(value); }
}
public class VCAlarmQueueSelectByType : GngAction
{
    public VCAlarmQueueSelectByType() : base("VCAlarmQueueSelectByType") { }
    public VCAlarmQueueSelectByType(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public PlcViewerAlarmQueueSelection SelectionMode { get => (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum(); set => Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection); }
}
public class VCChangeMapByName : GngAction
{
    public VCChangeMapByName() : base("VCChangeMapByName") { }
    public VCChangeMapByName(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string Map { get => Parameters["Map"].AsString(); set => Parameters["Map"].SetAsString(value); }
}
public class VCChangeSceneByName : GngAction
{
    public VCChangeSceneByName() : base("VCChangeSceneByName") { }
    public VCChangeSceneByName(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string Scene { get => Parameters["Scene"].AsString(); set => Parameters["Scene"].SetAsString(value); }
}
public class VCClearSceneByName : GngAction
{
    public VCClearSceneByName() : base("VCClearSceneByName") { }
    public VCClearSceneByName(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string Scene { get => Parameters["Scene"].AsString(); set => Parameters["Scene"].SetAsString(value); }
}
public class VCFullMode : GngAction
{
    public VCFullMode() : base("VCFullMode") { }
    public VCFullMode(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public bool FullMode { get => Parameters["FullMode"].AsBoolean(); set => Parameters["FullMode"].SetAsBoolean(value); }
    public bool SensitiveAreaEnabled { get => Parameters["SensitiveAreaEnabled"].AsBoolean(); set => Parameters["SensitiveAreaEnabled"].SetAsBoolean(value); }
}
public class VCSetAudioLevel : GngAction
{
    public VCSetAudioLevel() : base("VCSetAudioLevel") { }
    public VCSetAudioLevel(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public int AudioLevel { get => Parameters["AudioLevel"].AsNumeric32Bit(); set => Parameters["AudioLevel"].SetAsNumeric32Bit(value); }
}
public class VCShowViewerText : GngAction
{
    public VCShowViewerText() : base("VCShowViewerText") { }
    public VCShowViewerText(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public bool ShowText { get => Parameters["ShowText"].AsBoolean(); set => Parameters["ShowText"].SetAsBoolean(value); }
}
public class VCStretchMode : GngAction
{
    public VCStretchMode() : base("VCStretchMode") { }
    public VCStretchMode(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public bool StretchMode { get => Parameters["StretchMode"].AsBoolean(); set => Parameters["StretchMode"].SetAsBoolean(value); }
}
public class ViewerChangeScene : GngAction
{
    public ViewerChangeScene() : base("ViewerChangeScene") { }
    public ViewerChangeScene(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class ViewerClear : GngAction
{
    public ViewerClear() : base("ViewerClear") { }
    public ViewerClear(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class ViewerClearScene : GngAction
{
    public ViewerClearScene() : base("ViewerClearScene") { }
    public ViewerClearScene(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class ViewerClearTextOutput : GngAction
{
    public ViewerClearTextOutput() : base("ViewerClearTextOutput") { }
    public ViewerClearTextOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class ViewerConnect : GngAction
{
    public ViewerConnect() : base("ViewerConnect") { }
    public ViewerConnect(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public PlcViewerPlayMode PlayMode { get => (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
}
public class ViewerConnectLive : GngAction
{
    public ViewerConnectLive() : base("ViewerConnectLive") { }
    public ViewerConnectLive(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class ViewerExportPicture : GngAction
{
    public ViewerExportPicture() : base("ViewerExportPicture") { }
    public ViewerExportPicture(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string FilePath { get => Parameters["FilePath"].AsString(); set => Parameters["FilePath"].SetAsString(value); }
}
public class ViewerJumpByTime : GngAction
{
    public ViewerJumpByTime() : base("ViewerJumpByTime") { }
    public ViewerJumpByTime(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public PlcViewerPlayMode PlayMode { get => (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
    public int TimeInSec { get => Parameters["TimeInSec"].AsNumeric32Bit(); set => Parameters["TimeInSec"].SetAsNumeric32Bit(value); }
}
public class ViewerMaximize : GngAction
{
    public ViewerMaximize() : base("ViewerMaximize") { }
    public ViewerMaximize(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public bool Maximize { get => Parameters["Maximize"].AsBoolean(); set => Parameters["Maximize"].SetAsBoolean(value); }
}
public class ViewerPlayFromTime : GngAction
{
    public ViewerPlayFromTime() : base("ViewerPlayFromTime") { }
    public ViewerPlayFromTime(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public PlcViewerPlayMode PlayMode { get => (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
}
public class ViewerPrintPicture : GngAction
{
    public ViewerPrintPicture() : base("ViewerPrintPicture") { }
    public ViewerPrintPicture(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class ViewerSelect : GngAction
{
    public ViewerSelect() : base("ViewerSelect") { }
    public ViewerSelect(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
}
public class ViewerSetPlayMode : GngAction
{
    public ViewerSetPlayMode() : base("ViewerSetPlayMode") { }
    public ViewerSetPlayMode(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public PlcViewerPlayMode PlayMode { get => (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
    public int PlaySpeed { get => Parameters["PlaySpeed"].AsNumeric32Bit(); set => Parameters["PlaySpeed"].SetAsNumeric32Bit(value); }
}
public class ViewerShowAlarmByInstance : GngAction
{
    public ViewerShowAlarmByInstance() : base("ViewerShowAlarmByInstance") { }
    public ViewerShowAlarmByInstance(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public long AlarmID { get => Parameters["AlarmID"].AsNumeric64Bit(); set => Parameters["AlarmID"].SetAsNumeric64Bit(value); }
    public PlcViewerAlarmPlayMode PlayMode { get => (PlcViewerAlarmPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmPlayMode); }
}
public class ViewerShowAlarmByKey : GngAction
{
    public ViewerShowAlarmByKey() : base("ViewerShowAlarmByKey") { }
    public ViewerShowAlarmByKey(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public long ForeignKey { get => Parameters["ForeignKey"].AsNumeric64Bit(); set => Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
    public PlcViewerAlarmPlayMode PlayMode { get => (PlcViewerAlarmPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmPlayMode); }
}
public class ViewerShowAlarmByType : GngAction
{
    public ViewerShowAlarmByType() : base("ViewerShowAlarmByType") { }
    public ViewerShowAlarmByType(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public long ForeignKey { get => Parameters["ForeignKey"].AsNumeric64Bit(); set => Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
    public PlcViewerAlarmPlayMode PlayMode { get => (PlcViewerAlarmPlayMode)Parameters["PlayMode"].AsEnum(); set => Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmPlayMode); }
}
public class ViewerSyncAudioAndVideo : GngAction
{
    public ViewerSyncAudioAndVideo() : base("ViewerSyncAudioAndVideo") { }
    public ViewerSyncAudioAndVideo(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public bool EnableSync { get => Parameters["EnableSync"].AsBoolean(); set => Parameters["EnableSync"].SetAsBoolean(value); }
}
public class ViewerTextOutput : GngAction
{
    public ViewerTextOutput() : base("ViewerTextOutput") { }
    public ViewerTextOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Viewer { get => Parameters["Viewer"].AsMediaChannel(); set => Parameters["Viewer"].SetAsMediaChannel(value); }
    public string Text { get => Parameters["Text"].AsString(); set => Parameters["Text"].SetAsString(value); }
}
}
