using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Device
{
public class DeviceFound : GngAction
{
    public DeviceFound() : base("DeviceFound") { }
    public DeviceFound(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Serial { get => Parameters["Serial"].AsString(); set => Parameters["Serial"].SetAsString(value); }
}
public class DeviceNewFirmware : GngAction
{
    public DeviceNewFirmware() : base("DeviceNewFirmware") { }
    public DeviceNewFirmware(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Serial { get => Parameters["Serial"].AsString(); set => Parameters["Serial"].SetAsString(value); }
    public string Firmware { get => Parameters["Firmware"].AsString(); set => Parameters["Firmware"].SetAsString(value); }
}
public class DevicePluginError : GngAction
{
    public DevicePluginError() : base("DevicePluginError") { }
    public DevicePluginError(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public string SubType { get => Parameters["SubType"].AsString(); set => Parameters["SubType"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Serial { get => Parameters["Serial"].AsString(); set => Parameters["Serial"].SetAsString(value); }
    public PlcPluginError ErrorClass { get => (PlcPluginError)Parameters["ErrorClass"].AsEnum(); set => Parameters["ErrorClass"].SetAsEnum((int)value, ParameterFlag.EnumPlcPluginError); }
    public int ErrorCode { get => Parameters["ErrorCode"].AsNumeric32Bit(); set => Parameters["ErrorCode"].SetAsNumeric32Bit(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
}
public class DevicePluginState : GngAction
{
    public DevicePluginState() : base("DevicePluginState") { }
    public DevicePluginState(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public string SubType { get => Parameters["SubType"].AsString(); set => Parameters["SubType"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Serial { get => Parameters["Serial"].AsString(); set => Parameters["Serial"].SetAsString(value); }
    public PlcPluginState State { get => (PlcPluginState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumPlcPluginState); }
    public int InternalState { get => Parameters["InternalState"].AsNumeric32Bit(); set => Parameters["InternalState"].SetAsNumeric32Bit(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
}
public class DeviceReattached : GngAction
{
    public DeviceReattached() : base("DeviceReattached") { }
    public DeviceReattached(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Serial { get => Parameters["Serial"].AsString(); set => Parameters["Serial"].SetAsString(value); }
}
public class DeviceRemoved : GngAction
{
    public DeviceRemoved() : base("DeviceRemoved") { }
    public DeviceRemoved(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public string Serial { get => Parameters["Serial"].AsString(); set => Parameters["Serial"].SetAsString(value); }
}
}
