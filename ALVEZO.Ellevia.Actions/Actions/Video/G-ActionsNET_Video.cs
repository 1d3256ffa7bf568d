using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Video
{
public class ActivateExternalProcess : GngAction
{
    public ActivateExternalProcess() : base("ActivateExternalProcess") { }
    public ActivateExternalProcess(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public VideoSensorKind ExternalSystem { get => (VideoSensorKind)Parameters["ExternalSystem"].AsEnum(); set => Parameters["ExternalSystem"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
}
public class ChangeADParameterSet : GngAction
{
    public ChangeADParameterSet() : base("ChangeADParameterSet") { }
    public ChangeADParameterSet(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TPlcResourceID ParameterSet { get => Parameters["ParameterSet"].AsResource(); set => Parameters["ParameterSet"].SetAsResource(value); }
}
public class ChangeCameraProfile : GngAction
{
    public ChangeCameraProfile() : base("ChangeCameraProfile") { }
    public ChangeCameraProfile(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID HardwareModule { get => Parameters["HardwareModule"].AsResource(); set => Parameters["HardwareModule"].SetAsResource(value); }
    public TPlcResourceID CameraProfile { get => Parameters["CameraProfile"].AsResource(); set => Parameters["CameraProfile"].SetAsResource(value); }
}
public class ChangeGTectParameterSet : GngAction
{
    public ChangeGTectParameterSet() : base("ChangeGTectParameterSet") { }
    public ChangeGTectParameterSet(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TPlcResourceID ParameterSet { get => Parameters["ParameterSet"].AsResource(); set => Parameters["ParameterSet"].SetAsResource(value); }
}
public class ChangeSVParameterSet : GngAction
{
    public ChangeSVParameterSet() : base("ChangeSVParameterSet") { }
    public ChangeSVParameterSet(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TPlcResourceID ParameterSet { get => Parameters["ParameterSet"].AsResource(); set => Parameters["ParameterSet"].SetAsResource(value); }
}
public class ChangeVMDParameterSet : GngAction
{
    public ChangeVMDParameterSet() : base("ChangeVMDParameterSet") { }
    public ChangeVMDParameterSet(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TPlcResourceID ParameterSet { get => Parameters["ParameterSet"].AsResource(); set => Parameters["ParameterSet"].SetAsResource(value); }
}
public class ChannelError : GngAction
{
    public ChannelError() : base("ChannelError") { }
    public ChannelError(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public PlcMessageSource Source { get => (PlcMessageSource)Parameters["Source"].AsEnum(); set => Parameters["Source"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageSource); }
    public PlcMessageCode Message { get => (PlcMessageCode)Parameters["Message"].AsEnum(); set => Parameters["Message"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageCode); }
    public int WindowsError { get => Parameters["WindowsError"].AsNumeric32Bit(); set => Parameters["WindowsError"].SetAsNumeric32Bit(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public string XMLInfo { get => Parameters["XMLInfo"].AsString(); set => Parameters["XMLInfo"].SetAsString(value); }
}
public class ChannelInfo : GngAction
{
    public ChannelInfo() : base("ChannelInfo") { }
    public ChannelInfo(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public PlcMessageSource Source { get => (PlcMessageSource)Parameters["Source"].AsEnum(); set => Parameters["Source"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageSource); }
    public PlcMessageCode Message { get => (PlcMessageCode)Parameters["Message"].AsEnum(); set => Parameters["Message"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageCode); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public string XMLInfo { get => Parameters["XMLInfo"].AsString(); set => Parameters["XMLInfo"].SetAsString(value); }
}
public class ChannelLiveCheck : GngAction
{
    public ChannelLiveCheck() : base("ChannelLiveCheck") { }
    public ChannelLiveCheck(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
}
public class ChannelWarning : GngAction
{
    public ChannelWarning() : base("ChannelWarning") { }
    public ChannelWarning(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public PlcMessageSource Source { get => (PlcMessageSource)Parameters["Source"].AsEnum(); set => Parameters["Source"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageSource); }
    public PlcMessageCode Message { get => (PlcMessageCode)Parameters["Message"].AsEnum(); set => Parameters["Message"].SetAsEnum((int)value, ParameterFlag.EnumPlcMessageCode); }
    public int WindowsError { get => Parameters["WindowsError"].AsNumeric32Bit(); set => Parameters["WindowsError"].SetAsNumeric32Bit(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public string XMLInfo { get => Parameters["XMLInfo"].AsString(); set => Parameters["XMLInfo"].SetAsString(value); }
}
public class IASSettingsChanged : GngAction
{
    public IASSettingsChanged() : base("IASSettingsChanged") { }
    public IASSettingsChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
}
public class IPCamFailoverNotification : GngAction
{
    public IPCamFailoverNotification() : base("IPCamFailoverNotification") { }
    public IPCamFailoverNotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public string PrimaryServer { get => Parameters["PrimaryServer"].AsString(); set => Parameters["PrimaryServer"].SetAsString(value); }
    public string SecondaryServer { get => Parameters["SecondaryServer"].AsString(); set => Parameters["SecondaryServer"].SetAsString(value); }
    public TPlcMediaChannelID PrimaryChannel { get => Parameters["PrimaryChannel"].AsMediaChannel(); set => Parameters["PrimaryChannel"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID SecondaryChannel { get => Parameters["SecondaryChannel"].AsMediaChannel(); set => Parameters["SecondaryChannel"].SetAsMediaChannel(value); }
    public string CameraParameters { get => Parameters["CameraParameters"].AsString(); set => Parameters["CameraParameters"].SetAsString(value); }
}
public class IPCamFailoverRestore : GngAction
{
    public IPCamFailoverRestore() : base("IPCamFailoverRestore") { }
    public IPCamFailoverRestore(IGCoreAction nativeAction) : base(nativeAction) { }
    public string PrimaryServer { get => Parameters["PrimaryServer"].AsString(); set => Parameters["PrimaryServer"].SetAsString(value); }
    public string SecondaryServer { get => Parameters["SecondaryServer"].AsString(); set => Parameters["SecondaryServer"].SetAsString(value); }
    public TPlcMediaChannelID PrimaryChannel { get => Parameters["PrimaryChannel"].AsMediaChannel(); set => Parameters["PrimaryChannel"].SetAsMediaChannel(value); }
    public TPlcMediaChannelID SecondaryChannel { get => Parameters["SecondaryChannel"].AsMediaChannel(); set => Parameters["SecondaryChannel"].SetAsMediaChannel(value); }
    public string CameraParameters { get => Parameters["CameraParameters"].AsString(); set => Parameters["CameraParameters"].SetAsString(value); }
}
public class IPCameraRawCommand : GngAction
{
    public IPCameraRawCommand() : base("IPCameraRawCommand") { }
    public IPCameraRawCommand(IGCoreAction nativeAction) : base(nativeAction) { }
    public string URL { get => Parameters["URL"].AsString(); set => Parameters["URL"].SetAsString(value); }
    public string User { get => Parameters["User"].AsString(); set => Parameters["User"].SetAsString(value); }
    public string Password { get => Parameters["Password"].AsString(); set => Parameters["Password"].SetAsString(value); }
    public string POST { get => Parameters["POST"].AsString(); set => Parameters["POST"].SetAsString(value); }
}
public class IPCameraRawCommandEx : GngAction
{
    public IPCameraRawCommandEx() : base("IPCameraRawCommandEx") { }
    public IPCameraRawCommandEx(IGCoreAction nativeAction) : base(nativeAction) { }
    public string URL { get => Parameters["URL"].AsString(); set => Parameters["URL"].SetAsString(value); }
    public string User { get => Parameters["User"].AsString(); set => Parameters["User"].SetAsString(value); }
    public string Password { get => Parameters["Password"].AsString(); set => Parameters["Password"].SetAsString(value); }
    public string HTTPMessageBody { get => Parameters["HTTPMessageBody"].AsString(); set => Parameters["HTTPMessageBody"].SetAsString(value); }
    public HTTPCommandType HTTPRequestMethod { get => (HTTPCommandType)Parameters["HTTPRequestMethod"].AsEnum(); set => Parameters["HTTPRequestMethod"].SetAsEnum((int)value, ParameterFlag.EnumHTTPCommandType); }
}
public class MediaChannelSetupInfo : GngAction
{
    public MediaChannelSetupInfo() : base("MediaChannelSetupInfo") { }
    public MediaChannelSetupInfo(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Parameter { get => Parameters["Parameter"].AsString(); set => Parameters["Parameter"].SetAsString(value); }
}
public class NPRRawData : GngAction
{
    public NPRRawData() : base("NPRRawData") { }
    public NPRRawData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public string Country { get => Parameters["Country"].AsString(); set => Parameters["Country"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public TPlcRect ZoneRect { get => Parameters["ZoneRect"].AsRect(); set => Parameters["ZoneRect"].SetAsRect(value); }
    public int Weight { get => Parameters["Weight"].AsNumeric32Bit(); set => Parameters["Weight"].SetAsNumeric32Bit(value); }
    public int ZoneState { get => Parameters["ZoneState"].AsNumeric32Bit(); set => Parameters["ZoneState"].SetAsNumeric32Bit(value); }
    public int ZonePlace { get => Parameters["ZonePlace"].AsNumeric32Bit(); set => Parameters["ZonePlace"].SetAsNumeric32Bit(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
    public int Direction { get => Parameters["Direction"].AsNumeric32Bit(); set => Parameters["Direction"].SetAsNumeric32Bit(value); }
    public int ZoneIndex { get => Parameters["ZoneIndex"].AsNumeric32Bit(); set => Parameters["ZoneIndex"].SetAsNumeric32Bit(value); }
    public bool CurBest { get => Parameters["CurBest"].AsBoolean(); set => Parameters["CurBest"].SetAsBoolean(value); }
    public int PlateWidth { get => Parameters["PlateWidth"].AsNumeric32Bit(); set => Parameters["PlateWidth"].SetAsNumeric32Bit(value); }
    public int PlateHeight { get => Parameters["PlateHeight"].AsNumeric32Bit(); set => Parameters["PlateHeight"].SetAsNumeric32Bit(value); }
    public int PlateAngle { get => Parameters["PlateAngle"].AsNumeric32Bit(); set => Parameters["PlateAngle"].SetAsNumeric32Bit(value); }
    public int SymHeight { get => Parameters["SymHeight"].AsNumeric32Bit(); set => Parameters["SymHeight"].SetAsNumeric32Bit(value); }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
}
public class NPRRecognition : GngAction
{
    public NPRRecognition() : base("NPRRecognition") { }
    public NPRRecognition(IGCoreAction nativeAction) : base(nativeAction) { }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public string Country { get => Parameters["Country"].AsString(); set => Parameters["Country"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public TPlcRect ZoneRect { get => Parameters["ZoneRect"].AsRect(); set => Parameters["ZoneRect"].SetAsRect(value); }
    public PlcNPRRestriction Restriction { get => (PlcNPRRestriction)Parameters["Restriction"].AsEnum(); set => Parameters["Restriction"].SetAsEnum((int)value, ParameterFlag.EnumPlcNPRRestriction); }
    public string Category { get => Parameters["Category"].AsString(); set => Parameters["Category"].SetAsString(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
    public int Direction { get => Parameters["Direction"].AsNumeric32Bit(); set => Parameters["Direction"].SetAsNumeric32Bit(value); }
    public int ZoneIndex { get => Parameters["ZoneIndex"].AsNumeric32Bit(); set => Parameters["ZoneIndex"].SetAsNumeric32Bit(value); }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public int Weight { get => Parameters["Weight"].AsNumeric32Bit(); set => Parameters["Weight"].SetAsNumeric32Bit(value); }
}
public class SensorAlarmFinished : GngAction
{
    public SensorAlarmFinished() : base("SensorAlarmFinished") { }
    public SensorAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
}
public class SensorInhibitAlarmFinished : GngAction
{
    public SensorInhibitAlarmFinished() : base("SensorInhibitAlarmFinished") { }
    public SensorInhibitAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
}
public class SensorInhibitVideoAlarm : GngAction
{
    public SensorInhibitVideoAlarm() : base("SensorInhibitVideoAlarm") { }
    public SensorInhibitVideoAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public ADArea ADArea { get => (ADArea)Parameters["ADArea"].AsEnum(); set => Parameters["ADArea"].SetAsEnum((int)value, ParameterFlag.EnumADArea); }
    public int ADCell { get => Parameters["ADCell"].AsNumeric32Bit(); set => Parameters["ADCell"].SetAsNumeric32Bit(value); }
    public VMDGroup VMDGroup { get => (VMDGroup)Parameters["VMDGroup"].AsEnum(); set => Parameters["VMDGroup"].SetAsEnum((int)value, ParameterFlag.EnumVMDGroup); }
    public int VMDZone { get => Parameters["VMDZone"].AsNumeric32Bit(); set => Parameters["VMDZone"].SetAsNumeric32Bit(value); }
    public VMDCycle VMDCycle { get => (VMDCycle)Parameters["VMDCycle"].AsEnum(); set => Parameters["VMDCycle"].SetAsEnum((int)value, ParameterFlag.EnumVMDCycle); }
    public TPlcRect AlarmArea { get => Parameters["AlarmArea"].AsRect(); set => Parameters["AlarmArea"].SetAsRect(value); }
}
public class SensorVideoAlarm : GngAction
{
    public SensorVideoAlarm() : base("SensorVideoAlarm") { }
    public SensorVideoAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public ADArea ADArea { get => (ADArea)Parameters["ADArea"].AsEnum(); set => Parameters["ADArea"].SetAsEnum((int)value, ParameterFlag.EnumADArea); }
    public int ADCell { get => Parameters["ADCell"].AsNumeric32Bit(); set => Parameters["ADCell"].SetAsNumeric32Bit(value); }
    public VMDGroup VMDGroup { get => (VMDGroup)Parameters["VMDGroup"].AsEnum(); set => Parameters["VMDGroup"].SetAsEnum((int)value, ParameterFlag.EnumVMDGroup); }
    public int VMDZone { get => Parameters["VMDZone"].AsNumeric32Bit(); set => Parameters["VMDZone"].SetAsNumeric32Bit(value); }
    public VMDCycle VMDCycle { get => (VMDCycle)Parameters["VMDCycle"].AsEnum(); set => Parameters["VMDCycle"].SetAsEnum((int)value, ParameterFlag.EnumVMDCycle); }
    public TPlcRect AlarmArea { get => Parameters["AlarmArea"].AsRect(); set => Parameters["AlarmArea"].SetAsRect(value); }
}
public class SetChannelParameter : GngAction
{
    public SetChannelParameter() : base("SetChannelParameter") { }
    public SetChannelParameter(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string Identifier { get => Parameters["Identifier"].AsString(); set => Parameters["Identifier"].SetAsString(value); }
    public string Key { get => Parameters["Key"].AsString(); set => Parameters["Key"].SetAsString(value); }
    public string Value { get => Parameters["Value"].AsString(); set => Parameters["Value"].SetAsString(value); }
}
public class SetClientVCA : GngAction
{
    public SetClientVCA() : base("SetClientVCA") { }
    public SetClientVCA(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public GTectClientVCAType ClientVCAType { get => (GTectClientVCAType)Parameters["ClientVCAType"].AsEnum(); set => Parameters["ClientVCAType"].SetAsEnum((int)value, ParameterFlag.EnumGTectClientVCAType); }
    public bool Enabled { get => Parameters["Enabled"].AsBoolean(); set => Parameters["Enabled"].SetAsBoolean(value); }
}
public class SetSystemTime : GngAction
{
    public SetSystemTime() : base("SetSystemTime") { }
    public SetSystemTime(IGCoreAction nativeAction) : base(nativeAction) { }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
}
public class SetTestPictureMode : GngAction
{
    public SetTestPictureMode() : base("SetTestPictureMode") { }
    public SetTestPictureMode(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public bool Mode { get => Parameters["Mode"].AsBoolean(); set => Parameters["Mode"].SetAsBoolean(value); }
}
public class VCASetArmed : GngAction
{
    public VCASetArmed() : base("VCASetArmed") { }
    public VCASetArmed(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public bool Armed { get => Parameters["Armed"].AsBoolean(); set => Parameters["Armed"].SetAsBoolean(value); }
}
public class VCAStatusAnswer : GngAction
{
    public VCAStatusAnswer() : base("VCAStatusAnswer") { }
    public VCAStatusAnswer(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public bool Armed { get => Parameters["Armed"].AsBoolean(); set => Parameters["Armed"].SetAsBoolean(value); }
}
public class VCAStatusRequest : GngAction
{
    public VCAStatusRequest() : base("VCAStatusRequest") { }
    public VCAStatusRequest(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
}
public class VideoContrastDetected : GngAction
{
    public VideoContrastDetected() : base("VideoContrastDetected") { }
    public VideoContrastDetected(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class VideoContrastFailed : GngAction
{
    public VideoContrastFailed() : base("VideoContrastFailed") { }
    public VideoContrastFailed(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class VideoInterrupted : GngAction
{
    public VideoInterrupted() : base("VideoInterrupted") { }
    public VideoInterrupted(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
}
public class VideoRestored : GngAction
{
    public VideoRestored() : base("VideoRestored") { }
    public VideoRestored(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public int Gap { get => Parameters["Gap"].AsNumeric32Bit(); set => Parameters["Gap"].SetAsNumeric32Bit(value); }
}
public class VideoResult : GngAction
{
    public VideoResult() : base("VideoResult") { }
    public VideoResult(IGCoreAction nativeAction) : base(nativeAction) { }
    public long Int64FieldA { get => Parameters["Int64FieldA"].AsNumeric64Bit(); set => Parameters["Int64FieldA"].SetAsNumeric64Bit(value); }
    public long Int64FieldB { get => Parameters["Int64FieldB"].AsNumeric64Bit(); set => Parameters["Int64FieldB"].SetAsNumeric64Bit(value); }
    public long Int64FieldC { get => Parameters["Int64FieldC"].AsNumeric64Bit(); set => Parameters["Int64FieldC"].SetAsNumeric64Bit(value); }
    public long Int64FieldD { get => Parameters["Int64FieldD"].AsNumeric64Bit(); set => Parameters["Int64FieldD"].SetAsNumeric64Bit(value); }
    public int Int32FieldA { get => Parameters["Int32FieldA"].AsNumeric32Bit(); set => Parameters["Int32FieldA"].SetAsNumeric32Bit(value); }
    public int Int32FieldB { get => Parameters["Int32FieldB"].AsNumeric32Bit(); set => Parameters["Int32FieldB"].SetAsNumeric32Bit(value); }
    public int Int32FieldC { get => Parameters["Int32FieldC"].AsNumeric32Bit(); set => Parameters["Int32FieldC"].SetAsNumeric32Bit(value); }
    public int Int32FieldD { get => Parameters["Int32FieldD"].AsNumeric32Bit(); set => Parameters["Int32FieldD"].SetAsNumeric32Bit(value); }
    public DateTimeOffset DateFieldA { get => Parameters["DateFieldA"].AsDateTime(); set => Parameters["DateFieldA"].SetAsDateTime(value); }
    public DateTimeOffset DateFieldB { get => Parameters["DateFieldB"].AsDateTime(); set => Parameters["DateFieldB"].SetAsDateTime(value); }
    public double DoubleFieldA { get => Parameters["DoubleFieldA"].AsNumericFloat(); set => Parameters["DoubleFieldA"].SetAsNumericFloat(value); }
    public double DoubleFieldB { get => Parameters["DoubleFieldB"].AsNumericFloat(); set => Parameters["DoubleFieldB"].SetAsNumericFloat(value); }
    public string StringFieldA { get => Parameters["StringFieldA"].AsString(); set => Parameters["StringFieldA"].SetAsString(value); }
    public string StringFieldB { get => Parameters["StringFieldB"].AsString(); set => Parameters["StringFieldB"].SetAsString(value); }
    public string StringFieldC { get => Parameters["StringFieldC"].AsString(); set => Parameters["StringFieldC"].SetAsString(value); }
    public string StringFieldD { get => Parameters["StringFieldD"].AsString(); set => Parameters["StringFieldD"].SetAsString(value); }
    public string StringFieldE { get => Parameters["StringFieldE"].AsString(); set => Parameters["StringFieldE"].SetAsString(value); }
    public string StringFieldF { get => Parameters["StringFieldF"].AsString(); set => Parameters["StringFieldF"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TPlcVideoResultData[] ResultDataSet { get => Parameters["ResultDataSet"].AsVideoResultData(); set => Parameters["ResultDataSet"].SetAsVideoResultData(value); }
}
public class VideoSetImageBrightness : GngAction
{
    public VideoSetImageBrightness() : base("VideoSetImageBrightness") { }
    public VideoSetImageBrightness(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public int Brightness { get => Parameters["Brightness"].AsNumeric32Bit(); set => Parameters["Brightness"].SetAsNumeric32Bit(value); }
}
public class VideoSetImageContrast : GngAction
{
    public VideoSetImageContrast() : base("VideoSetImageContrast") { }
    public VideoSetImageContrast(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public int Contrast { get => Parameters["Contrast"].AsNumeric32Bit(); set => Parameters["Contrast"].SetAsNumeric32Bit(value); }
}
public class VideoSetImageSaturation : GngAction
{
    public VideoSetImageSaturation() : base("VideoSetImageSaturation") { }
    public VideoSetImageSaturation(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSensorKind SensorType { get => (VideoSensorKind)Parameters["SensorType"].AsEnum(); set => Parameters["SensorType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSensorKind); }
    public int Saturation { get => Parameters["Saturation"].AsNumeric32Bit(); set => Parameters["Saturation"].SetAsNumeric32Bit(value); }
}
public class VideoSourceChanged : GngAction
{
    public VideoSourceChanged() : base("VideoSourceChanged") { }
    public VideoSourceChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VideoSignalNorm SignalNorm { get => (VideoSignalNorm)Parameters["SignalNorm"].AsEnum(); set => Parameters["SignalNorm"].SetAsEnum((int)value, ParameterFlag.EnumVideoSignalNorm); }
    public VideoSignalType SignalType { get => (VideoSignalType)Parameters["SignalType"].AsEnum(); set => Parameters["SignalType"].SetAsEnum((int)value, ParameterFlag.EnumVideoSignalType); }
    public VideoInterlaceType InterlaceType { get => (VideoInterlaceType)Parameters["InterlaceType"].AsEnum(); set => Parameters["InterlaceType"].SetAsEnum((int)value, ParameterFlag.EnumVideoInterlaceType); }
}
public class VideoSyncDetected : GngAction
{
    public VideoSyncDetected() : base("VideoSyncDetected") { }
    public VideoSyncDetected(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class VideoSyncFailed : GngAction
{
    public VideoSyncFailed() : base("VideoSyncFailed") { }
    public VideoSyncFailed(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
}
