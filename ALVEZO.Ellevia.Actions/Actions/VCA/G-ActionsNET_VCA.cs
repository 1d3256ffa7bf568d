using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.VCA
{
public class CrossingLine : GngAction
{
    public CrossingLine() : base("CrossingLine") { }
    public CrossingLine(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class E2VCAAlarm : GngAction
{
    public E2VCAAlarm() : base("E2VCAAlarm") { }
    public E2VCAAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public E2VCAEventType Type { get => (E2VCAEventType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumE2VCAEventType); }
    public int RuleId { get => Parameters["RuleId"].AsNumeric32Bit(); set => Parameters["RuleId"].SetAsNumeric32Bit(value); }
    public string RuleName { get => Parameters["RuleName"].AsString(); set => Parameters["RuleName"].SetAsString(value); }
    public string RuleType { get => Parameters["RuleType"].AsString(); set => Parameters["RuleType"].SetAsString(value); }
    public int ZoneID { get => Parameters["ZoneID"].AsNumeric32Bit(); set => Parameters["ZoneID"].SetAsNumeric32Bit(value); }
    public string ZoneName { get => Parameters["ZoneName"].AsString(); set => Parameters["ZoneName"].SetAsString(value); }
    public string ClsName { get => Parameters["ClsName"].AsString(); set => Parameters["ClsName"].SetAsString(value); }
    public TPlcRect BoundingBox { get => Parameters["BoundingBox"].AsRect(); set => Parameters["BoundingBox"].SetAsRect(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class E2VCAAlarmFinished : GngAction
{
    public E2VCAAlarmFinished() : base("E2VCAAlarmFinished") { }
    public E2VCAAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int ZoneID { get => Parameters["ZoneID"].AsNumeric32Bit(); set => Parameters["ZoneID"].SetAsNumeric32Bit(value); }
    public string ZoneName { get => Parameters["ZoneName"].AsString(); set => Parameters["ZoneName"].SetAsString(value); }
}
public class E2VCACounterChanged : GngAction
{
    public E2VCACounterChanged() : base("E2VCACounterChanged") { }
    public E2VCACounterChanged(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public int Value { get => Parameters["Value"].AsNumeric32Bit(); set => Parameters["Value"].SetAsNumeric32Bit(value); }
}
public class E2VCASetCounterValue : GngAction
{
    public E2VCASetCounterValue() : base("E2VCASetCounterValue") { }
    public E2VCASetCounterValue(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public int Value { get => Parameters["Value"].AsNumeric32Bit(); set => Parameters["Value"].SetAsNumeric32Bit(value); }
}
public class EnterField : GngAction
{
    public EnterField() : base("EnterField") { }
    public EnterField(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class FaceRecEnrollment : GngAction
{
    public FaceRecEnrollment() : base("FaceRecEnrollment") { }
    public FaceRecEnrollment(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Group { get => Parameters["Group"].AsString(); set => Parameters["Group"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public TPlcRect FaceRect { get => Parameters["FaceRect"].AsRect(); set => Parameters["FaceRect"].SetAsRect(value); }
}
public class FaceRecEvent : GngAction
{
    public FaceRecEvent() : base("FaceRecEvent") { }
    public FaceRecEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Group { get => Parameters["Group"].AsString(); set => Parameters["Group"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string PersonID { get => Parameters["PersonID"].AsString(); set => Parameters["PersonID"].SetAsString(value); }
    public string ExternalID { get => Parameters["ExternalID"].AsString(); set => Parameters["ExternalID"].SetAsString(value); }
    public int Confidence { get => Parameters["Confidence"].AsNumeric32Bit(); set => Parameters["Confidence"].SetAsNumeric32Bit(value); }
    public FRGender Gender { get => (FRGender)Parameters["Gender"].AsEnum(); set => Parameters["Gender"].SetAsEnum((int)value, ParameterFlag.EnumFRGender); }
    public int Age { get => Parameters["Age"].AsNumeric32Bit(); set => Parameters["Age"].SetAsNumeric32Bit(value); }
    public FRIDClass IDClass { get => (FRIDClass)Parameters["IDClass"].AsEnum(); set => Parameters["IDClass"].SetAsEnum((int)value, ParameterFlag.EnumFRIDClass); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string Info { get => Parameters["Info"].AsString(); set => Parameters["Info"].SetAsString(value); }
    public string Site { get => Parameters["Site"].AsString(); set => Parameters["Site"].SetAsString(value); }
    public double Sentiment { get => Parameters["Sentiment"].AsNumericFloat(); set => Parameters["Sentiment"].SetAsNumericFloat(value); }
    public double Liveness { get => Parameters["Liveness"].AsNumericFloat(); set => Parameters["Liveness"].SetAsNumericFloat(value); }
    public bool LivenessConfirmed { get => Parameters["LivenessConfirmed"].AsBoolean(); set => Parameters["LivenessConfirmed"].SetAsBoolean(value); }
    public bool Smile { get => Parameters["Smile"].AsBoolean(); set => Parameters["Smile"].SetAsBoolean(value); }
    public bool Mask { get => Parameters["Mask"].AsBoolean(); set => Parameters["Mask"].SetAsBoolean(value); }
    public string Direction { get => Parameters["Direction"].AsString(); set => Parameters["Direction"].SetAsString(value); }
    public string TagID { get => Parameters["TagID"].AsString(); set => Parameters["TagID"].SetAsString(value); }
    public string ExternalEventID { get => Parameters["ExternalEventID"].AsString(); set => Parameters["ExternalEventID"].SetAsString(value); }
    public int ExternalEventType { get => Parameters["ExternalEventType"].AsNumeric32Bit(); set => Parameters["ExternalEventType"].SetAsNumeric32Bit(value); }
    public TPlcVideoResultData[] ResultDataSet { get => Parameters["ResultDataSet"].AsVideoResultData(); set => Parameters["ResultDataSet"].SetAsVideoResultData(value); }
}
public class FaceRecResult : GngAction
{
    public FaceRecResult() : base("FaceRecResult") { }
    public FaceRecResult(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ID { get => Parameters["ID"].AsString(); set => Parameters["ID"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string FirstName { get => Parameters["FirstName"].AsString(); set => Parameters["FirstName"].SetAsString(value); }
    public string Group { get => Parameters["Group"].AsString(); set => Parameters["Group"].SetAsString(value); }
    public string Info { get => Parameters["Info"].AsString(); set => Parameters["Info"].SetAsString(value); }
    public long CardNo { get => Parameters["CardNo"].AsNumeric64Bit(); set => Parameters["CardNo"].SetAsNumeric64Bit(value); }
    public int Confidence { get => Parameters["Confidence"].AsNumeric32Bit(); set => Parameters["Confidence"].SetAsNumeric32Bit(value); }
    public FRGender Gender { get => (FRGender)Parameters["Gender"].AsEnum(); set => Parameters["Gender"].SetAsEnum((int)value, ParameterFlag.EnumFRGender); }
    public int Age { get => Parameters["Age"].AsNumeric32Bit(); set => Parameters["Age"].SetAsNumeric32Bit(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public TPlcVideoResultData[] ResultDataSet { get => Parameters["ResultDataSet"].AsVideoResultData(); set => Parameters["ResultDataSet"].SetAsVideoResultData(value); }
    public string String1 { get => Parameters["String1"].AsString(); set => Parameters["String1"].SetAsString(value); }
    public string String2 { get => Parameters["String2"].AsString(); set => Parameters["String2"].SetAsString(value); }
    public long Integer1 { get => Parameters["Integer1"].AsNumeric64Bit(); set => Parameters["Integer1"].SetAsNumeric64Bit(value); }
    public long Integer2 { get => Parameters["Integer2"].AsNumeric64Bit(); set => Parameters["Integer2"].SetAsNumeric64Bit(value); }
    public double Double1 { get => Parameters["Double1"].AsNumericFloat(); set => Parameters["Double1"].SetAsNumericFloat(value); }
    public double Double2 { get => Parameters["Double2"].AsNumericFloat(); set => Parameters["Double2"].SetAsNumericFloat(value); }
}
public class FollowRoute : GngAction
{
    public FollowRoute() : base("FollowRoute") { }
    public FollowRoute(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class GTectADAlarm : GngAction
{
    public GTectADAlarm() : base("GTectADAlarm") { }
    public GTectADAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int AreaID { get => Parameters["AreaID"].AsNumeric32Bit(); set => Parameters["AreaID"].SetAsNumeric32Bit(value); }
    public double ObjectDirection { get => Parameters["ObjectDirection"].AsNumericFloat(); set => Parameters["ObjectDirection"].SetAsNumericFloat(value); }
    public string AlarmArea { get => Parameters["AlarmArea"].AsString(); set => Parameters["AlarmArea"].SetAsString(value); }
}
public class GTectADAlarmFinished : GngAction
{
    public GTectADAlarmFinished() : base("GTectADAlarmFinished") { }
    public GTectADAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int AreaID { get => Parameters["AreaID"].AsNumeric32Bit(); set => Parameters["AreaID"].SetAsNumeric32Bit(value); }
}
public class GTectADReport : GngAction
{
    public GTectADReport() : base("GTectADReport") { }
    public GTectADReport(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string ReportData { get => Parameters["ReportData"].AsString(); set => Parameters["ReportData"].SetAsString(value); }
}
public class GTectAIAlarm : GngAction
{
    public GTectAIAlarm() : base("GTectAIAlarm") { }
    public GTectAIAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Rule { get => Parameters["Rule"].AsResource(); set => Parameters["Rule"].SetAsResource(value); }
    public int ObjectCount { get => Parameters["ObjectCount"].AsNumeric32Bit(); set => Parameters["ObjectCount"].SetAsNumeric32Bit(value); }
    public string ObjectClass { get => Parameters["ObjectClass"].AsString(); set => Parameters["ObjectClass"].SetAsString(value); }
    public double Confidence { get => Parameters["Confidence"].AsNumericFloat(); set => Parameters["Confidence"].SetAsNumericFloat(value); }
    public string DetectionMode { get => Parameters["DetectionMode"].AsString(); set => Parameters["DetectionMode"].SetAsString(value); }
    public string ObjectData { get => Parameters["ObjectData"].AsString(); set => Parameters["ObjectData"].SetAsString(value); }
}
public class GTectAIAlarmFinished : GngAction
{
    public GTectAIAlarmFinished() : base("GTectAIAlarmFinished") { }
    public GTectAIAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Rule { get => Parameters["Rule"].AsResource(); set => Parameters["Rule"].SetAsResource(value); }
}
public class GTectAIInfo : GngAction
{
    public GTectAIInfo() : base("GTectAIInfo") { }
    public GTectAIInfo(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int InfoCode { get => Parameters["InfoCode"].AsNumeric32Bit(); set => Parameters["InfoCode"].SetAsNumeric32Bit(value); }
    public string InfoData { get => Parameters["InfoData"].AsString(); set => Parameters["InfoData"].SetAsString(value); }
}
public class GTectAIInfoRequest : GngAction
{
    public GTectAIInfoRequest() : base("GTectAIInfoRequest") { }
    public GTectAIInfoRequest(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int InfoCode { get => Parameters["InfoCode"].AsNumeric32Bit(); set => Parameters["InfoCode"].SetAsNumeric32Bit(value); }
}
public class GTectAIObjectCount : GngAction
{
    public GTectAIObjectCount() : base("GTectAIObjectCount") { }
    public GTectAIObjectCount(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcResourceID Rule { get => Parameters["Rule"].AsResource(); set => Parameters["Rule"].SetAsResource(value); }
    public string CountingData { get => Parameters["CountingData"].AsString(); set => Parameters["CountingData"].SetAsString(value); }
}
public class GTectAIReport : GngAction
{
    public GTectAIReport() : base("GTectAIReport") { }
    public GTectAIReport(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int ObjectCount { get => Parameters["ObjectCount"].AsNumeric32Bit(); set => Parameters["ObjectCount"].SetAsNumeric32Bit(value); }
    public string ReportData { get => Parameters["ReportData"].AsString(); set => Parameters["ReportData"].SetAsString(value); }
}
public class GTectAnalyticsFailoverNotification : GngAction
{
    public GTectAnalyticsFailoverNotification() : base("GTectAnalyticsFailoverNotification") { }
    public GTectAnalyticsFailoverNotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public string PrimaryServer { get => Parameters["PrimaryServer"].AsString(); set => Parameters["PrimaryServer"].SetAsString(value); }
    public string SecondaryServer { get => Parameters["SecondaryServer"].AsString(); set => Parameters["SecondaryServer"].SetAsString(value); }
    public FailoverState State { get => (FailoverState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumFailoverState); }
}
public class GTectAnalyticsLiveCheck : GngAction
{
    public GTectAnalyticsLiveCheck() : base("GTectAnalyticsLiveCheck") { }
    public GTectAnalyticsLiveCheck(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class GTectContrastFailed : GngAction
{
    public GTectContrastFailed() : base("GTectContrastFailed") { }
    public GTectContrastFailed(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class GTectContrastOK : GngAction
{
    public GTectContrastOK() : base("GTectContrastOK") { }
    public GTectContrastOK(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class GTectContrastReport : ElleviaAction
{
    public GTectContrastReport() : base("GTectContrastReport") { }
    public GTectContrastReport(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public double ContrastValue { get => Parameters["ContrastValue"].AsNumericFloat(); set => Parameters["ContrastValue"].SetAsNumericFloat(value); }
    public double ContrastThreshold { get => Parameters["ContrastThreshold"].AsNumericFloat(); set => Parameters["ContrastThreshold"].SetAsNumericFloat(value); }
}
public class GTectDualSensorAlarm : ElleviaAction
{
    public GTectDualSensorAlarm() : base("GTectDualSensorAlarm") { }
    public GTectDualSensorAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public int SterileZoneNumber { get => Parameters["SterileZoneNumber"].AsNumeric32Bit(); set => Parameters["SterileZoneNumber"].SetAsNumeric32Bit(value); }
    public int VirtualFenceNumber { get => Parameters["VirtualFenceNumber"].AsNumeric32Bit(); set => Parameters["VirtualFenceNumber"].SetAsNumeric32Bit(value); }
    public VMDGroup VMDGroup { get => (VMDGroup)Parameters["VMDGroup"].AsEnum(); set => Parameters["VMDGroup"].SetAsEnum((int)value, ParameterFlag.EnumVMDGroup); }
    public int VMDZone { get => Parameters["VMDZone"].AsNumeric32Bit(); set => Parameters["VMDZone"].SetAsNumeric32Bit(value); }
    public VMDCycle VMDCycle { get => (VMDCycle)Parameters["VMDCycle"].AsEnum(); set => Parameters["VMDCycle"].SetAsEnum((int)value, ParameterFlag.EnumVMDCycle); }
    public TPlcRect AlarmArea { get => Parameters["AlarmArea"].AsRect(); set => Parameters["AlarmArea"].SetAsRect(value); }
}
public class GTectDualSensorAlarmFinished : ElleviaAction
{
    public GTectDualSensorAlarmFinished() : base("GTectDualSensorAlarmFinished") { }
    public GTectDualSensorAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class GTectSceneValidationAlarm : ElleviaAction
{
    public GTectSceneValidationAlarm() : base("GTectSceneValidationAlarm") { }
    public GTectSceneValidationAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string ReportData { get => Parameters["ReportData"].AsString(); set => Parameters["ReportData"].SetAsString(value); }
}
public class GTectSceneValidationAlarmFinished : ElleviaAction
{
    public GTectSceneValidationAlarmFinished() : base("GTectSceneValidationAlarmFinished") { }
    public GTectSceneValidationAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class GTectSceneValidationReport : ElleviaAction
{
    public GTectSceneValidationReport() : base("GTectSceneValidationReport") { }
    public GTectSceneValidationReport(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string ReportData { get => Parameters["ReportData"].AsString(); set => Parameters["ReportData"].SetAsString(value); }
}
public class GTectVMDAlarm : ElleviaAction
{
    public GTectVMDAlarm() : base("GTectVMDAlarm") { }
    public GTectVMDAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VMDGroup VMDGroup { get => (VMDGroup)Parameters["VMDGroup"].AsEnum(); set => Parameters["VMDGroup"].SetAsEnum((int)value, ParameterFlag.EnumVMDGroup); }
    public int VMDZone { get => Parameters["VMDZone"].AsNumeric32Bit(); set => Parameters["VMDZone"].SetAsNumeric32Bit(value); }
    public VMDCycle VMDCycle { get => (VMDCycle)Parameters["VMDCycle"].AsEnum(); set => Parameters["VMDCycle"].SetAsEnum((int)value, ParameterFlag.EnumVMDCycle); }
    public TPlcRect AlarmArea { get => Parameters["AlarmArea"].AsRect(); set => Parameters["AlarmArea"].SetAsRect(value); }
}
public class GTectVMDAlarmFinished : ElleviaAction
{
    public GTectVMDAlarmFinished() : base("GTectVMDAlarmFinished") { }
    public GTectVMDAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class GTectVMDInhibitAlarm : ElleviaAction
{
    public GTectVMDInhibitAlarm() : base("GTectVMDInhibitAlarm") { }
    public GTectVMDInhibitAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VMDGroup VMDGroup { get => (VMDGroup)Parameters["VMDGroup"].AsEnum(); set => Parameters["VMDGroup"].SetAsEnum((int)value, ParameterFlag.EnumVMDGroup); }
    public int VMDZone { get => Parameters["VMDZone"].AsNumeric32Bit(); set => Parameters["VMDZone"].SetAsNumeric32Bit(value); }
    public VMDCycle VMDCycle { get => (VMDCycle)Parameters["VMDCycle"].AsEnum(); set => Parameters["VMDCycle"].SetAsEnum((int)value, ParameterFlag.EnumVMDCycle); }
    public TPlcRect AlarmArea { get => Parameters["AlarmArea"].AsRect(); set => Parameters["AlarmArea"].SetAsRect(value); }
}
public class GTectVMDInhibitAlarmFinished : ElleviaAction
{
    public GTectVMDInhibitAlarmFinished() : base("GTectVMDInhibitAlarmFinished") { }
    public GTectVMDInhibitAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class GTectVMDReport : ElleviaAction
{
    public GTectVMDReport() : base("GTectVMDReport") { }
    public GTectVMDReport(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string ReportData { get => Parameters["ReportData"].AsString(); set => Parameters["ReportData"].SetAsString(value); }
}
public class GTectVMXAlarm : ElleviaAction
{
    public GTectVMXAlarm() : base("GTectVMXAlarm") { }
    public GTectVMXAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public GTectAlarmReason GTectVMXAlarmType { get => (GTectAlarmReason)Parameters["GTectVMXAlarmType"].AsEnum(); set => Parameters["GTectVMXAlarmType"].SetAsEnum((int)value, ParameterFlag.EnumGTectAlarmReason); }
    public int Number { get => Parameters["Number"].AsNumeric32Bit(); set => Parameters["Number"].SetAsNumeric32Bit(value); }
    public int Group { get => Parameters["Group"].AsNumeric32Bit(); set => Parameters["Group"].SetAsNumeric32Bit(value); }
    public int TrackID { get => Parameters["TrackID"].AsNumeric32Bit(); set => Parameters["TrackID"].SetAsNumeric32Bit(value); }
    public TPlcRect AlarmArea { get => Parameters["AlarmArea"].AsRect(); set => Parameters["AlarmArea"].SetAsRect(value); }
    public string ObjectPath { get => Parameters["ObjectPath"].AsString(); set => Parameters["ObjectPath"].SetAsString(value); }
}
public class GTectVMXAlarmFinished : ElleviaAction
{
    public GTectVMXAlarmFinished() : base("GTectVMXAlarmFinished") { }
    public GTectVMXAlarmFinished(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public GTectAlarmReason GTectVMXAlarmType { get => (GTectAlarmReason)Parameters["GTectVMXAlarmType"].AsEnum(); set => Parameters["GTectVMXAlarmType"].SetAsEnum((int)value, ParameterFlag.EnumGTectAlarmReason); }
    public int Number { get => Parameters["Number"].AsNumeric32Bit(); set => Parameters["Number"].SetAsNumeric32Bit(value); }
}
public class GTectVMXReport : ElleviaAction
{
    public GTectVMXReport() : base("GTectVMXReport") { }
    public GTectVMXReport(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string ReportData { get => Parameters["ReportData"].AsString(); set => Parameters["ReportData"].SetAsString(value); }
}
public class IdleObject : ElleviaAction
{
    public IdleObject() : base("IdleObject") { }
    public IdleObject(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class LPRRecognition : ElleviaAction
{
    public LPRRecognition() : base("LPRRecognition") { }
    public LPRRecognition(IGCoreAction nativeAction) : base(nativeAction) { }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public string Country { get => Parameters["Country"].AsString(); set => Parameters["Country"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public TPlcRect ZoneRect { get => Parameters["ZoneRect"].AsRect(); set => Parameters["ZoneRect"].SetAsRect(value); }
    public int Weight { get => Parameters["Weight"].AsNumeric32Bit(); set => Parameters["Weight"].SetAsNumeric32Bit(value); }
    public string City { get => Parameters["City"].AsString(); set => Parameters["City"].SetAsString(value); }
    public LPRColor PlateColour { get => (LPRColor)Parameters["PlateColour"].AsEnum(); set => Parameters["PlateColour"].SetAsEnum((int)value, ParameterFlag.EnumLPRColor); }
    public LPRColor TextColour { get => (LPRColor)Parameters["TextColour"].AsEnum(); set => Parameters["TextColour"].SetAsEnum((int)value, ParameterFlag.EnumLPRColor); }
    public LPRPlateSize PlateSize { get => (LPRPlateSize)Parameters["PlateSize"].AsEnum(); set => Parameters["PlateSize"].SetAsEnum((int)value, ParameterFlag.EnumLPRPlateSize); }
    public int Direction { get => Parameters["Direction"].AsNumeric32Bit(); set => Parameters["Direction"].SetAsNumeric32Bit(value); }
}
public class LeaveField : ElleviaAction
{
    public LeaveField() : base("LeaveField") { }
    public LeaveField(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class RemovedObject : ElleviaAction
{
    public RemovedObject() : base("RemovedObject") { }
    public RemovedObject(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarm : ElleviaAction
{
    public VCAAlarm() : base("VCAAlarm") { }
    public VCAAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public VCATriggerType TriggerType { get => (VCATriggerType)Parameters["TriggerType"].AsEnum(); set => Parameters["TriggerType"].SetAsEnum((int)value, ParameterFlag.EnumVCATriggerType); }
    public string TriggerString { get => Parameters["TriggerString"].AsString(); set => Parameters["TriggerString"].SetAsString(value); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarmCounter : ElleviaAction
{
    public VCAAlarmCounter() : base("VCAAlarmCounter") { }
    public VCAAlarmCounter(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public int Value { get => Parameters["Value"].AsNumeric32Bit(); set => Parameters["Value"].SetAsNumeric32Bit(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarmCrowdDetected : ElleviaAction
{
    public VCAAlarmCrowdDetected() : base("VCAAlarmCrowdDetected") { }
    public VCAAlarmCrowdDetected(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarmFire : ElleviaAction
{
    public VCAAlarmFire() : base("VCAAlarmFire") { }
    public VCAAlarmFire(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarmLoitering : ElleviaAction
{
    public VCAAlarmLoitering() : base("VCAAlarmLoitering") { }
    public VCAAlarmLoitering(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarmObjectInField : ElleviaAction
{
    public VCAAlarmObjectInField() : base("VCAAlarmObjectInField") { }
    public VCAAlarmObjectInField(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarmSmoke : ElleviaAction
{
    public VCAAlarmSmoke() : base("VCAAlarmSmoke") { }
    public VCAAlarmSmoke(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAAlarmTampering : ElleviaAction
{
    public VCAAlarmTampering() : base("VCAAlarmTampering") { }
    public VCAAlarmTampering(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAObjectCount : ElleviaAction
{
    public VCAObjectCount() : base("VCAObjectCount") { }
    public VCAObjectCount(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string CountInfo { get => Parameters["CountInfo"].AsString(); set => Parameters["CountInfo"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAStoppedVehicle : GngAction
{
    public VCAStoppedVehicle() : base("VCAStoppedVehicle") { }
    public VCAStoppedVehicle(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
public class VCAWrongDirection : GngAction
{
    public VCAWrongDirection() : base("VCAWrongDirection") { }
    public VCAWrongDirection(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public VCAType Type { get => (VCAType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
    public string TriggerName { get => Parameters["TriggerName"].AsString(); set => Parameters["TriggerName"].SetAsString(value); }
    public string ObjectInfo { get => Parameters["ObjectInfo"].AsString(); set => Parameters["ObjectInfo"].SetAsString(value); }
}
}
