using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.PP
{
public class PPDeviceAlarm : GngAction
{
    public PPDeviceAlarm() : base("PPDeviceAlarm") { }
    public PPDeviceAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
    public int DeviceAddress { get => Parameters["DeviceAddress"].AsNumeric32Bit(); set => Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
    public PPSensorKind Sensor { get => (PPSensorKind)Parameters["Sensor"].AsEnum(); set => Parameters["Sensor"].SetAsEnum((int)value, ParameterFlag.EnumPPSensorKind); }
    public PPAlarmState State { get => (PPAlarmState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPPAlarmState); }
}
public class PPDeviceInput : GngAction
{
    public PPDeviceInput() : base("PPDeviceInput") { }
    public PPDeviceInput(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
    public int DeviceAddress { get => Parameters["DeviceAddress"].AsNumeric32Bit(); set => Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
    public int Input { get => Parameters["Input"].AsNumeric32Bit(); set => Parameters["Input"].SetAsNumeric32Bit(value); }
    public PPAlarmState State { get => (PPAlarmState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPPAlarmState); }
}
public class PPDeviceOffline : GngAction
{
    public PPDeviceOffline() : base("PPDeviceOffline") { }
    public PPDeviceOffline(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
    public int DeviceAddress { get => Parameters["DeviceAddress"].AsNumeric32Bit(); set => Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
}
public class PPDeviceOnline : GngAction
{
    public PPDeviceOnline() : base("PPDeviceOnline") { }
    public PPDeviceOnline(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
    public int DeviceAddress { get => Parameters["DeviceAddress"].AsNumeric32Bit(); set => Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
}
public class PPInterfaceOffline : GngAction
{
    public PPInterfaceOffline() : base("PPInterfaceOffline") { }
    public PPInterfaceOffline(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
}
public class PPInterfaceOnline : GngAction
{
    public PPInterfaceOnline() : base("PPInterfaceOnline") { }
    public PPInterfaceOnline(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
}
public class PPQueryInterface : GngAction
{
    public PPQueryInterface() : base("PPQueryInterface") { }
    public PPQueryInterface(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
}
public class PPSetDeviceOutput : GngAction
{
    public PPSetDeviceOutput() : base("PPSetDeviceOutput") { }
    public PPSetDeviceOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
    public int DeviceAddress { get => Parameters["DeviceAddress"].AsNumeric32Bit(); set => Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
    public int Output { get => Parameters["Output"].AsNumeric32Bit(); set => Parameters["Output"].SetAsNumeric32Bit(value); }
    public PPAlarmState State { get => (PPAlarmState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPPAlarmState); }
}
public class PPSubcellAlarm : GngAction
{
    public PPSubcellAlarm() : base("PPSubcellAlarm") { }
    public PPSubcellAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
    public int DeviceAddress { get => Parameters["DeviceAddress"].AsNumeric32Bit(); set => Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
    public PPCableKind Cable { get => (PPCableKind)Parameters["Cable"].AsEnum(); set => Parameters["Cable"].SetAsEnum((int)value, ParameterFlag.EnumPPCableKind); }
    public int Subcell { get => Parameters["Subcell"].AsNumeric32Bit(); set => Parameters["Subcell"].SetAsNumeric32Bit(value); }
    public PPAlarmState State { get => (PPAlarmState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPPAlarmState); }
}
public class PPZoneAlarm : GngAction
{
    public PPZoneAlarm() : base("PPZoneAlarm") { }
    public PPZoneAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ZoneID { get => Parameters["ZoneID"].AsString(); set => Parameters["ZoneID"].SetAsString(value); }
    public string InterfaceID { get => Parameters["InterfaceID"].AsString(); set => Parameters["InterfaceID"].SetAsString(value); }
    public int DeviceAddress { get => Parameters["DeviceAddress"].AsNumeric32Bit(); set => Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
    public PPCableKind Cable { get => (PPCableKind)Parameters["Cable"].AsEnum(); set => Parameters["Cable"].SetAsEnum((int)value, ParameterFlag.EnumPPCableKind); }
    public int Subcell { get => Parameters["Subcell"].AsNumeric32Bit(); set => Parameters["Subcell"].SetAsNumeric32Bit(value); }
    public PPAlarmState State { get => (PPAlarmState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPPAlarmState); }
}
}
