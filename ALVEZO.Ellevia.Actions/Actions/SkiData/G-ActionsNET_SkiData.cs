using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.SkiData
{
public class SkidataControl : ElleviaAction
{
    public SkidataControl() : base("SkidataControl") { }
    public SkidataControl(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceName { get => Parameters["InterfaceName"].AsString(); set => Parameters["InterfaceName"].SetAsString(value); }
    public PlcSkidataControl Data { get => (PlcSkidataControl)Parameters["Data"].AsEnum(); set => Parameters["Data"].SetAsEnum((int)value, ParameterFlag.EnumPlcSkidataControl); }
}
public class SkidataDeviceEvent : ElleviaAction
{
    public SkidataDeviceEvent() : base("SkidataDeviceEvent") { }
    public SkidataDeviceEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceName { get => Parameters["InterfaceName"].AsString(); set => Parameters["InterfaceName"].SetAsString(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public int EventCode { get => Parameters["EventCode"].AsNumeric32Bit(); set => Parameters["EventCode"].SetAsNumeric32Bit(value); }
}
public class SkidataEntry : ElleviaAction
{
    public SkidataEntry() : base("SkidataEntry") { }
    public SkidataEntry(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceName { get => Parameters["InterfaceName"].AsString(); set => Parameters["InterfaceName"].SetAsString(value); }
    public PlcSkidataMsgCodeEntry MessageCode { get => (PlcSkidataMsgCodeEntry)Parameters["MessageCode"].AsEnum(); set => Parameters["MessageCode"].SetAsEnum((int)value, ParameterFlag.EnumPlcSkidataMsgCodeEntry); }
    public string TranscactionID { get => Parameters["TranscactionID"].AsString(); set => Parameters["TranscactionID"].SetAsString(value); }
    public int CarParkNo { get => Parameters["CarParkNo"].AsNumeric32Bit(); set => Parameters["CarParkNo"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
}
public class SkidataExit : ElleviaAction
{
    public SkidataExit() : base("SkidataExit") { }
    public SkidataExit(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceName { get => Parameters["InterfaceName"].AsString(); set => Parameters["InterfaceName"].SetAsString(value); }
    public PlcSkidataMsgCodeExit MessageCode { get => (PlcSkidataMsgCodeExit)Parameters["MessageCode"].AsEnum(); set => Parameters["MessageCode"].SetAsEnum((int)value, ParameterFlag.EnumPlcSkidataMsgCodeExit); }
    public string TranscactionID { get => Parameters["TranscactionID"].AsString(); set => Parameters["TranscactionID"].SetAsString(value); }
    public int CarParkNo { get => Parameters["CarParkNo"].AsNumeric32Bit(); set => Parameters["CarParkNo"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
}
public class SkidataTransaction : ElleviaAction
{
    public SkidataTransaction() : base("SkidataTransaction") { }
    public SkidataTransaction(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceName { get => Parameters["InterfaceName"].AsString(); set => Parameters["InterfaceName"].SetAsString(value); }
    public PlcSkidataMsgCodeTransaction MessageCode { get => (PlcSkidataMsgCodeTransaction)Parameters["MessageCode"].AsEnum(); set => Parameters["MessageCode"].SetAsEnum((int)value, ParameterFlag.EnumPlcSkidataMsgCodeTransaction); }
    public string TranscactionID { get => Parameters["TranscactionID"].AsString(); set => Parameters["TranscactionID"].SetAsString(value); }
    public int CarParkNo { get => Parameters["CarParkNo"].AsNumeric32Bit(); set => Parameters["CarParkNo"].SetAsNumeric32Bit(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
}
}
