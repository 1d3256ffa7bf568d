using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Lenel
{
public class LenelAccessEvent : ElleviaAction
{
    public LenelAccessEvent() : base("LenelAccessEvent") { }
    public LenelAccessEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public LenelEventID SubType { get => (LenelEventID)Parameters["SubType"].AsEnum(); set => Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
    public string Panel { get => Parameters["Panel"].AsString(); set => Parameters["Panel"].SetAsString(value); }
    public string Device { get => Parameters["Device"].AsString(); set => Parameters["Device"].SetAsString(value); }
    public int SecondaryDevice { get => Parameters["SecondaryDevice"].AsNumeric32Bit(); set => Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
    public long CardNumber { get => Parameters["CardNumber"].AsNumeric64Bit(); set => Parameters["CardNumber"].SetAsNumeric64Bit(value); }
    public LenelAccessResult AccessResult { get => (LenelAccessResult)Parameters["AccessResult"].AsEnum(); set => Parameters["AccessResult"].SetAsEnum((int)value, ParameterFlag.EnumLenelAccessResult); }
    public LenelEventType Type { get => (LenelEventType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public int SerialNumber { get => Parameters["SerialNumber"].AsNumeric32Bit(); set => Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public int AreaEnteredID { get => Parameters["AreaEnteredID"].AsNumeric32Bit(); set => Parameters["AreaEnteredID"].SetAsNumeric32Bit(value); }
    public int AreaExitedID { get => Parameters["AreaExitedID"].AsNumeric32Bit(); set => Parameters["AreaExitedID"].SetAsNumeric32Bit(value); }
    public string AssetID { get => Parameters["AssetID"].AsString(); set => Parameters["AssetID"].SetAsString(value); }
    public bool CardholderEntered { get => Parameters["CardholderEntered"].AsBoolean(); set => Parameters["CardholderEntered"].SetAsBoolean(value); }
    public bool Duress { get => Parameters["Duress"].AsBoolean(); set => Parameters["Duress"].SetAsBoolean(value); }
    public int ElevatorFloor { get => Parameters["ElevatorFloor"].AsNumeric32Bit(); set => Parameters["ElevatorFloor"].SetAsNumeric32Bit(value); }
    public int FacilityCode { get => Parameters["FacilityCode"].AsNumeric32Bit(); set => Parameters["FacilityCode"].SetAsNumeric32Bit(value); }
    public bool IsReadableCard { get => Parameters["IsReadableCard"].AsBoolean(); set => Parameters["IsReadableCard"].SetAsBoolean(value); }
    public int IssueCode { get => Parameters["IssueCode"].AsNumeric32Bit(); set => Parameters["IssueCode"].SetAsNumeric32Bit(value); }
    public string CommServerHostName { get => Parameters["CommServerHostName"].AsString(); set => Parameters["CommServerHostName"].SetAsString(value); }
    public string EventText { get => Parameters["EventText"].AsString(); set => Parameters["EventText"].SetAsString(value); }
}
public class LenelAlarmInput : ElleviaAction
{
    public LenelAlarmInput() : base("LenelAlarmInput") { }
    public LenelAlarmInput(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int AlarmPanelID { get => Parameters["AlarmPanelID"].AsNumeric32Bit(); set => Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
    public int InputID { get => Parameters["InputID"].AsNumeric32Bit(); set => Parameters["InputID"].SetAsNumeric32Bit(value); }
}
public class LenelAlarmInputResponse : ElleviaAction
{
    public LenelAlarmInputResponse() : base("LenelAlarmInputResponse") { }
    public LenelAlarmInputResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int AlarmPanelID { get => Parameters["AlarmPanelID"].AsNumeric32Bit(); set => Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
    public int InputID { get => Parameters["InputID"].AsNumeric32Bit(); set => Parameters["InputID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelAlarmOutput : ElleviaAction
{
    public LenelAlarmOutput() : base("LenelAlarmOutput") { }
    public LenelAlarmOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int AlarmPanelID { get => Parameters["AlarmPanelID"].AsNumeric32Bit(); set => Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
    public int OutputID { get => Parameters["OutputID"].AsNumeric32Bit(); set => Parameters["OutputID"].SetAsNumeric32Bit(value); }
    public long Duration { get => Parameters["Duration"].AsNumeric64Bit(); set => Parameters["Duration"].SetAsNumeric64Bit(value); }
}
public class LenelAlarmOutputResponse : ElleviaAction
{
    public LenelAlarmOutputResponse() : base("LenelAlarmOutputResponse") { }
    public LenelAlarmOutputResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int AlarmPanelID { get => Parameters["AlarmPanelID"].AsNumeric32Bit(); set => Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
    public int OutputID { get => Parameters["OutputID"].AsNumeric32Bit(); set => Parameters["OutputID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelAlarmPanel : ElleviaAction
{
    public LenelAlarmPanel() : base("LenelAlarmPanel") { }
    public LenelAlarmPanel(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int ControlType { get => Parameters["ControlType"].AsNumeric32Bit(); set => Parameters["ControlType"].SetAsNumeric32Bit(value); }
}
public class LenelAlarmPanelResponse : ElleviaAction
{
    public LenelAlarmPanelResponse() : base("LenelAlarmPanelResponse") { }
    public LenelAlarmPanelResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int ControlType { get => Parameters["ControlType"].AsNumeric32Bit(); set => Parameters["ControlType"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelFireEvent : GngAction
{
    public LenelFireEvent() : base("LenelFireEvent") { }
    public LenelFireEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public LenelEventID SubType { get => (LenelEventID)Parameters["SubType"].AsEnum(); set => Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
    public string Panel { get => Parameters["Panel"].AsString(); set => Parameters["Panel"].SetAsString(value); }
    public string Device { get => Parameters["Device"].AsString(); set => Parameters["Device"].SetAsString(value); }
    public int SecondaryDevice { get => Parameters["SecondaryDevice"].AsNumeric32Bit(); set => Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
    public int TroubleCode { get => Parameters["TroubleCode"].AsNumeric32Bit(); set => Parameters["TroubleCode"].SetAsNumeric32Bit(value); }
    public LenelEventType Type { get => (LenelEventType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public int SerialNumber { get => Parameters["SerialNumber"].AsNumeric32Bit(); set => Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string CommServerHostName { get => Parameters["CommServerHostName"].AsString(); set => Parameters["CommServerHostName"].SetAsString(value); }
    public string EventText { get => Parameters["EventText"].AsString(); set => Parameters["EventText"].SetAsString(value); }
}
public class LenelGenericEvent : GngAction
{
    public LenelGenericEvent() : base("LenelGenericEvent") { }
    public LenelGenericEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public LenelEventID ID { get => (LenelEventID)Parameters["ID"].AsEnum(); set => Parameters["ID"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
    public string Panel { get => Parameters["Panel"].AsString(); set => Parameters["Panel"].SetAsString(value); }
    public string Device { get => Parameters["Device"].AsString(); set => Parameters["Device"].SetAsString(value); }
    public int SecondaryDevice { get => Parameters["SecondaryDevice"].AsNumeric32Bit(); set => Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
    public long CardNumber { get => Parameters["CardNumber"].AsNumeric64Bit(); set => Parameters["CardNumber"].SetAsNumeric64Bit(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
}
public class LenelIntercomEvent : GngAction
{
    public LenelIntercomEvent() : base("LenelIntercomEvent") { }
    public LenelIntercomEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public LenelEventID SubType { get => (LenelEventID)Parameters["SubType"].AsEnum(); set => Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
    public string Panel { get => Parameters["Panel"].AsString(); set => Parameters["Panel"].SetAsString(value); }
    public string Device { get => Parameters["Device"].AsString(); set => Parameters["Device"].SetAsString(value); }
    public int SecondaryDevice { get => Parameters["SecondaryDevice"].AsNumeric32Bit(); set => Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
    public int IntercomData { get => Parameters["IntercomData"].AsNumeric32Bit(); set => Parameters["IntercomData"].SetAsNumeric32Bit(value); }
    public int LineNumber { get => Parameters["LineNumber"].AsNumeric32Bit(); set => Parameters["LineNumber"].SetAsNumeric32Bit(value); }
    public LenelEventType Type { get => (LenelEventType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public int SerialNumber { get => Parameters["SerialNumber"].AsNumeric32Bit(); set => Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string CommServerHostName { get => Parameters["CommServerHostName"].AsString(); set => Parameters["CommServerHostName"].SetAsString(value); }
    public string EventText { get => Parameters["EventText"].AsString(); set => Parameters["EventText"].SetAsString(value); }
}
public class LenelIntrusionArea : GngAction
{
    public LenelIntrusionArea() : base("LenelIntrusionArea") { }
    public LenelIntrusionArea(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int AreaNumber { get => Parameters["AreaNumber"].AsNumeric32Bit(); set => Parameters["AreaNumber"].SetAsNumeric32Bit(value); }
    public int AreaType { get => Parameters["AreaType"].AsNumeric32Bit(); set => Parameters["AreaType"].SetAsNumeric32Bit(value); }
    public long ArmState { get => Parameters["ArmState"].AsNumeric64Bit(); set => Parameters["ArmState"].SetAsNumeric64Bit(value); }
}
public class LenelIntrusionAreaResponse : GngAction
{
    public LenelIntrusionAreaResponse() : base("LenelIntrusionAreaResponse") { }
    public LenelIntrusionAreaResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int AreaNumber { get => Parameters["AreaNumber"].AsNumeric32Bit(); set => Parameters["AreaNumber"].SetAsNumeric32Bit(value); }
    public int AreaType { get => Parameters["AreaType"].AsNumeric32Bit(); set => Parameters["AreaType"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelIntrusionDoor : GngAction
{
    public LenelIntrusionDoor() : base("LenelIntrusionDoor") { }
    public LenelIntrusionDoor(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public int Mode { get => Parameters["Mode"].AsNumeric32Bit(); set => Parameters["Mode"].SetAsNumeric32Bit(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
}
public class LenelIntrusionDoorResponse : GngAction
{
    public LenelIntrusionDoorResponse() : base("LenelIntrusionDoorResponse") { }
    public LenelIntrusionDoorResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public int Mode { get => Parameters["Mode"].AsNumeric32Bit(); set => Parameters["Mode"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelIntrusionZone : GngAction
{
    public LenelIntrusionZone() : base("LenelIntrusionZone") { }
    public LenelIntrusionZone(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
}
public class LenelIntrusionZoneOutput : GngAction
{
    public LenelIntrusionZoneOutput() : base("LenelIntrusionZoneOutput") { }
    public LenelIntrusionZoneOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
}
public class LenelIntrusionZoneOutputResponse : GngAction
{
    public LenelIntrusionZoneOutputResponse() : base("LenelIntrusionZoneOutputResponse") { }
    public LenelIntrusionZoneOutputResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelIntrusionZoneResponse : GngAction
{
    public LenelIntrusionZoneResponse() : base("LenelIntrusionZoneResponse") { }
    public LenelIntrusionZoneResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelOffBoardRelayOutput : GngAction
{
    public LenelOffBoardRelayOutput() : base("LenelOffBoardRelayOutput") { }
    public LenelOffBoardRelayOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
}
public class LenelOffBoardRelayOutputResponse : GngAction
{
    public LenelOffBoardRelayOutputResponse() : base("LenelOffBoardRelayOutputResponse") { }
    public LenelOffBoardRelayOutputResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelOnBoardRelayOutput : GngAction
{
    public LenelOnBoardRelayOutput() : base("LenelOnBoardRelayOutput") { }
    public LenelOnBoardRelayOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
}
public class LenelOnBoardRelayOutputResponse : GngAction
{
    public LenelOnBoardRelayOutputResponse() : base("LenelOnBoardRelayOutputResponse") { }
    public LenelOnBoardRelayOutputResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelRawData : GngAction
{
    public LenelRawData() : base("LenelRawData") { }
    public LenelRawData(IGCoreAction nativeAction) : base(nativeAction) { }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string LenelData { get => Parameters["LenelData"].AsString(); set => Parameters["LenelData"].SetAsString(value); }
}
public class LenelReader : GngAction
{
    public LenelReader() : base("LenelReader") { }
    public LenelReader(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int ControlType { get => Parameters["ControlType"].AsNumeric32Bit(); set => Parameters["ControlType"].SetAsNumeric32Bit(value); }
    public int Type { get => Parameters["Type"].AsNumeric32Bit(); set => Parameters["Type"].SetAsNumeric32Bit(value); }
    public long Value { get => Parameters["Value"].AsNumeric64Bit(); set => Parameters["Value"].SetAsNumeric64Bit(value); }
}
public class LenelReaderInput1 : GngAction
{
    public LenelReaderInput1() : base("LenelReaderInput1") { }
    public LenelReaderInput1(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
}
public class LenelReaderInput1Response : GngAction
{
    public LenelReaderInput1Response() : base("LenelReaderInput1Response") { }
    public LenelReaderInput1Response(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelReaderInput2 : GngAction
{
    public LenelReaderInput2() : base("LenelReaderInput2") { }
    public LenelReaderInput2(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
}
public class LenelReaderInput2Response : GngAction
{
    public LenelReaderInput2Response() : base("LenelReaderInput2Response") { }
    public LenelReaderInput2Response(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelReaderOutput1 : GngAction
{
    public LenelReaderOutput1() : base("LenelReaderOutput1") { }
    public LenelReaderOutput1(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
}
public class LenelReaderOutput1Response : GngAction
{
    public LenelReaderOutput1Response() : base("LenelReaderOutput1Response") { }
    public LenelReaderOutput1Response(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelReaderOutput2 : GngAction
{
    public LenelReaderOutput2() : base("LenelReaderOutput2") { }
    public LenelReaderOutput2(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
}
public class LenelReaderOutput2Response : GngAction
{
    public LenelReaderOutput2Response() : base("LenelReaderOutput2Response") { }
    public LenelReaderOutput2Response(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelReaderResponse : GngAction
{
    public LenelReaderResponse() : base("LenelReaderResponse") { }
    public LenelReaderResponse(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Method { get => Parameters["Method"].AsString(); set => Parameters["Method"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Hostname { get => Parameters["Hostname"].AsString(); set => Parameters["Hostname"].SetAsString(value); }
    public int ReaderID { get => Parameters["ReaderID"].AsNumeric32Bit(); set => Parameters["ReaderID"].SetAsNumeric32Bit(value); }
    public int PanelID { get => Parameters["PanelID"].AsNumeric32Bit(); set => Parameters["PanelID"].SetAsNumeric32Bit(value); }
    public int ControlType { get => Parameters["ControlType"].AsNumeric32Bit(); set => Parameters["ControlType"].SetAsNumeric32Bit(value); }
    public int Type { get => Parameters["Type"].AsNumeric32Bit(); set => Parameters["Type"].SetAsNumeric32Bit(value); }
    public long Status { get => Parameters["Status"].AsNumeric64Bit(); set => Parameters["Status"].SetAsNumeric64Bit(value); }
}
public class LenelRefreshNames : GngAction
{
    public LenelRefreshNames() : base("LenelRefreshNames") { }
    public LenelRefreshNames(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class LenelSecurityEvent : GngAction
{
    public LenelSecurityEvent() : base("LenelSecurityEvent") { }
    public LenelSecurityEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public LenelEventID SubType { get => (LenelEventID)Parameters["SubType"].AsEnum(); set => Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
    public string Panel { get => Parameters["Panel"].AsString(); set => Parameters["Panel"].SetAsString(value); }
    public string Device { get => Parameters["Device"].AsString(); set => Parameters["Device"].SetAsString(value); }
    public int SecondaryDevice { get => Parameters["SecondaryDevice"].AsNumeric32Bit(); set => Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
    public LenelEventType Type { get => (LenelEventType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public int SerialNumber { get => Parameters["SerialNumber"].AsNumeric32Bit(); set => Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string CommServerHostName { get => Parameters["CommServerHostName"].AsString(); set => Parameters["CommServerHostName"].SetAsString(value); }
    public string EventText { get => Parameters["EventText"].AsString(); set => Parameters["EventText"].SetAsString(value); }
}
public class LenelVideoEvent : GngAction
{
    public LenelVideoEvent() : base("LenelVideoEvent") { }
    public LenelVideoEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public LenelEventID SubType { get => (LenelEventID)Parameters["SubType"].AsEnum(); set => Parameters["SubType"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventID); }
    public string Panel { get => Parameters["Panel"].AsString(); set => Parameters["Panel"].SetAsString(value); }
    public string Device { get => Parameters["Device"].AsString(); set => Parameters["Device"].SetAsString(value); }
    public int SecondaryDevice { get => Parameters["SecondaryDevice"].AsNumeric32Bit(); set => Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
    public int Channel { get => Parameters["Channel"].AsNumeric32Bit(); set => Parameters["Channel"].SetAsNumeric32Bit(value); }
    public LenelEventType Type { get => (LenelEventType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumLenelEventType); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public int SerialNumber { get => Parameters["SerialNumber"].AsNumeric32Bit(); set => Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset EndTime { get => Parameters["EndTime"].AsDateTime(); set => Parameters["EndTime"].SetAsDateTime(value); }
    public string CommServerHostName { get => Parameters["CommServerHostName"].AsString(); set => Parameters["CommServerHostName"].SetAsString(value); }
    public string EventText { get => Parameters["EventText"].AsString(); set => Parameters["EventText"].SetAsString(value); }
}
}
