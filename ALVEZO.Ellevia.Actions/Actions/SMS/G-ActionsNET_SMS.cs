using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.SMS
{
public class SMSCardReaderNotification : GngAction
{
    public SMSCardReaderNotification() : base("SMSCardReaderNotification") { }
    public SMSCardReaderNotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public SMSAccessResult AccessResult { get => (SMSAccessResult)Parameters["AccessResult"].AsEnum(); set => Parameters["AccessResult"].SetAsEnum((int)value, ParameterFlag.EnumSMSAccessResult); }
    public SMSCardReaderError ErrorCode { get => (SMSCardReaderError)Parameters["ErrorCode"].AsEnum(); set => Parameters["ErrorCode"].SetAsEnum((int)value, ParameterFlag.EnumSMSCardReaderError); }
    public long CardNumber { get => Parameters["CardNumber"].AsNumeric64Bit(); set => Parameters["CardNumber"].SetAsNumeric64Bit(value); }
    public string DeviceName { get => Parameters["DeviceName"].AsString(); set => Parameters["DeviceName"].SetAsString(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string ServerHost { get => Parameters["ServerHost"].AsString(); set => Parameters["ServerHost"].SetAsString(value); }
    public int ActionID { get => Parameters["ActionID"].AsNumeric32Bit(); set => Parameters["ActionID"].SetAsNumeric32Bit(value); }
}
public class SMSDoorEvent : GngAction
{
    public SMSDoorEvent() : base("SMSDoorEvent") { }
    public SMSDoorEvent(IGCoreAction nativeAction) : base(nativeAction) { }
    public SMSDoorState DoorState { get => (SMSDoorState)Parameters["DoorState"].AsEnum(); set => Parameters["DoorState"].SetAsEnum((int)value, ParameterFlag.EnumSMSDoorState); }
    public SMSRequestType RequestType { get => (SMSRequestType)Parameters["RequestType"].AsEnum(); set => Parameters["RequestType"].SetAsEnum((int)value, ParameterFlag.EnumSMSRequestType); }
    public string DeviceName { get => Parameters["DeviceName"].AsString(); set => Parameters["DeviceName"].SetAsString(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string ServerHost { get => Parameters["ServerHost"].AsString(); set => Parameters["ServerHost"].SetAsString(value); }
    public int ActionID { get => Parameters["ActionID"].AsNumeric32Bit(); set => Parameters["ActionID"].SetAsNumeric32Bit(value); }
}
public class SMSIONotification : GngAction
{
    public SMSIONotification() : base("SMSIONotification") { }
    public SMSIONotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public SMSIOStatus Status { get => (SMSIOStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumSMSIOStatus); }
    public SMSRequestType RequestType { get => (SMSRequestType)Parameters["RequestType"].AsEnum(); set => Parameters["RequestType"].SetAsEnum((int)value, ParameterFlag.EnumSMSRequestType); }
    public string DeviceName { get => Parameters["DeviceName"].AsString(); set => Parameters["DeviceName"].SetAsString(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string ServerHost { get => Parameters["ServerHost"].AsString(); set => Parameters["ServerHost"].SetAsString(value); }
    public int ActionID { get => Parameters["ActionID"].AsNumeric32Bit(); set => Parameters["ActionID"].SetAsNumeric32Bit(value); }
}
public class SMSIntercomNotification : GngAction
{
    public SMSIntercomNotification() : base("SMSIntercomNotification") { }
    public SMSIntercomNotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public SMSInterComInformation Information { get => (SMSInterComInformation)Parameters["Information"].AsEnum(); set => Parameters["Information"].SetAsEnum((int)value, ParameterFlag.EnumSMSInterComInformation); }
    public string Caller { get => Parameters["Caller"].AsString(); set => Parameters["Caller"].SetAsString(value); }
    public string Callee { get => Parameters["Callee"].AsString(); set => Parameters["Callee"].SetAsString(value); }
    public string DeviceName { get => Parameters["DeviceName"].AsString(); set => Parameters["DeviceName"].SetAsString(value); }
    public int DeviceID { get => Parameters["DeviceID"].AsNumeric32Bit(); set => Parameters["DeviceID"].SetAsNumeric32Bit(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string ServerHost { get => Parameters["ServerHost"].AsString(); set => Parameters["ServerHost"].SetAsString(value); }
    public int ActionID { get => Parameters["ActionID"].AsNumeric32Bit(); set => Parameters["ActionID"].SetAsNumeric32Bit(value); }
}
public class SMSOperatorNotification : GngAction
{
    public SMSOperatorNotification() : base("SMSOperatorNotification") { }
    public SMSOperatorNotification(IGCoreAction nativeAction) : base(nativeAction) { }
    public SMSOperatorStatus Status { get => (SMSOperatorStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumSMSOperatorStatus); }
    public string Name { get => Parameters["Name"].AsString(); set => Parameters["Name"].SetAsString(value); }
    public int ID { get => Parameters["ID"].AsNumeric32Bit(); set => Parameters["ID"].SetAsNumeric32Bit(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string ServerHost { get => Parameters["ServerHost"].AsString(); set => Parameters["ServerHost"].SetAsString(value); }
    public int ActionID { get => Parameters["ActionID"].AsNumeric32Bit(); set => Parameters["ActionID"].SetAsNumeric32Bit(value); }
}
public class SMSSystemInformation : GngAction
{
    public SMSSystemInformation() : base("SMSSystemInformation") { }
    public SMSSystemInformation(IGCoreAction nativeAction) : base(nativeAction) { }
    public SMSSystemStatus Status { get => (SMSSystemStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumSMSSystemStatus); }
    public string Information { get => Parameters["Information"].AsString(); set => Parameters["Information"].SetAsString(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string ServerHost { get => Parameters["ServerHost"].AsString(); set => Parameters["ServerHost"].SetAsString(value); }
    public int ActionID { get => Parameters["ActionID"].AsNumeric32Bit(); set => Parameters["ActionID"].SetAsNumeric32Bit(value); }
}
}
