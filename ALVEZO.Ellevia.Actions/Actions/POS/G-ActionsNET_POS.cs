using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.POS
{
public class BarcodeData : ElleviaAction
{
    public BarcodeData() : base("BarcodeData") { }
    public BarcodeData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ReaderName { get => Parameters["ReaderName"].AsString(); set => Parameters["ReaderName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Barcode { get => Parameters["Barcode"].AsString(); set => Parameters["Barcode"].SetAsString(value); }
}
public class FillingPumpStatus : ElleviaAction
{
    public FillingPumpStatus() : base("FillingPumpStatus") { }
    public FillingPumpStatus(IGCoreAction nativeAction) : base(nativeAction) { }
    public string TerminalName { get => Parameters["TerminalName"].AsString(); set => Parameters["TerminalName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public int PumpNo { get => Parameters["PumpNo"].AsNumeric32Bit(); set => Parameters["PumpNo"].SetAsNumeric32Bit(value); }
    public PlcPumpStatus Status { get => (PlcPumpStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumPlcPumpStatus); }
    public double Amount { get => Parameters["Amount"].AsNumericFloat(); set => Parameters["Amount"].SetAsNumericFloat(value); }
    public double Price { get => Parameters["Price"].AsNumericFloat(); set => Parameters["Price"].SetAsNumericFloat(value); }
    public string Details { get => Parameters["Details"].AsString(); set => Parameters["Details"].SetAsString(value); }
}
public class GamingMachine : ElleviaAction
{
    public GamingMachine() : base("GamingMachine") { }
    public GamingMachine(IGCoreAction nativeAction) : base(nativeAction) { }
    public string MachineLocation { get => Parameters["MachineLocation"].AsString(); set => Parameters["MachineLocation"].SetAsString(value); }
    public string Calltype { get => Parameters["Calltype"].AsString(); set => Parameters["Calltype"].SetAsString(value); }
    public double Amount { get => Parameters["Amount"].AsNumericFloat(); set => Parameters["Amount"].SetAsNumericFloat(value); }
    public string PlayerID { get => Parameters["PlayerID"].AsString(); set => Parameters["PlayerID"].SetAsString(value); }
    public DateTimeOffset EventDateTime { get => Parameters["EventDateTime"].AsDateTime(); set => Parameters["EventDateTime"].SetAsDateTime(value); }
    public long CurrencyID { get => Parameters["CurrencyID"].AsNumeric64Bit(); set => Parameters["CurrencyID"].SetAsNumeric64Bit(value); }
    public string BankNumber { get => Parameters["BankNumber"].AsString(); set => Parameters["BankNumber"].SetAsString(value); }
}
public class InterfaceRawAnswer : ElleviaAction
{
    public InterfaceRawAnswer() : base("InterfaceRawAnswer") { }
    public InterfaceRawAnswer(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceName { get => Parameters["InterfaceName"].AsString(); set => Parameters["InterfaceName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Data { get => Parameters["Data"].AsString(); set => Parameters["Data"].SetAsString(value); }
}
public class InterfaceRawData : ElleviaAction
{
    public InterfaceRawData() : base("InterfaceRawData") { }
    public InterfaceRawData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string InterfaceName { get => Parameters["InterfaceName"].AsString(); set => Parameters["InterfaceName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Data { get => Parameters["Data"].AsString(); set => Parameters["Data"].SetAsString(value); }
}
public class POSData : ElleviaAction
{
    public POSData() : base("POSData") { }
    public POSData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string POSName { get => Parameters["POSName"].AsString(); set => Parameters["POSName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Article { get => Parameters["Article"].AsString(); set => Parameters["Article"].SetAsString(value); }
    public double Price { get => Parameters["Price"].AsNumericFloat(); set => Parameters["Price"].SetAsNumericFloat(value); }
    public int Units { get => Parameters["Units"].AsNumeric32Bit(); set => Parameters["Units"].SetAsNumeric32Bit(value); }
    public double PricePerUnit { get => Parameters["PricePerUnit"].AsNumericFloat(); set => Parameters["PricePerUnit"].SetAsNumericFloat(value); }
    public string Line1 { get => Parameters["Line1"].AsString(); set => Parameters["Line1"].SetAsString(value); }
    public string Line2 { get => Parameters["Line2"].AsString(); set => Parameters["Line2"].SetAsString(value); }
    public string Line3 { get => Parameters["Line3"].AsString(); set => Parameters["Line3"].SetAsString(value); }
    public string Line4 { get => Parameters["Line4"].AsString(); set => Parameters["Line4"].SetAsString(value); }
    public string Line5 { get => Parameters["Line5"].AsString(); set => Parameters["Line5"].SetAsString(value); }
}
public class POSDataEx : ElleviaAction
{
    public POSDataEx() : base("POSDataEx") { }
    public POSDataEx(IGCoreAction nativeAction) : base(nativeAction) { }
    public string POSName { get => Parameters["POSName"].AsString(); set => Parameters["POSName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Article { get => Parameters["Article"].AsString(); set => Parameters["Article"].SetAsString(value); }
    public double Price { get => Parameters["Price"].AsNumericFloat(); set => Parameters["Price"].SetAsNumericFloat(value); }
    public int Units { get => Parameters["Units"].AsNumeric32Bit(); set => Parameters["Units"].SetAsNumeric32Bit(value); }
    public double PricePerUnit { get => Parameters["PricePerUnit"].AsNumericFloat(); set => Parameters["PricePerUnit"].SetAsNumericFloat(value); }
    public string Line1 { get => Parameters["Line1"].AsString(); set => Parameters["Line1"].SetAsString(value); }
    public string Line2 { get => Parameters["Line2"].AsString(); set => Parameters["Line2"].SetAsString(value); }
    public string Line3 { get => Parameters["Line3"].AsString(); set => Parameters["Line3"].SetAsString(value); }
    public string Line4 { get => Parameters["Line4"].AsString(); set => Parameters["Line4"].SetAsString(value); }
    public string Line5 { get => Parameters["Line5"].AsString(); set => Parameters["Line5"].SetAsString(value); }
    public int UserID { get => Parameters["UserID"].AsNumeric32Bit(); set => Parameters["UserID"].SetAsNumeric32Bit(value); }
    public string Username { get => Parameters["Username"].AsString(); set => Parameters["Username"].SetAsString(value); }
    public string Actiontype { get => Parameters["Actiontype"].AsString(); set => Parameters["Actiontype"].SetAsString(value); }
    public int Int32FieldC { get => Parameters["Int32FieldC"].AsNumeric32Bit(); set => Parameters["Int32FieldC"].SetAsNumeric32Bit(value); }
    public int Int32FieldD { get => Parameters["Int32FieldD"].AsNumeric32Bit(); set => Parameters["Int32FieldD"].SetAsNumeric32Bit(value); }
    public long Int64FieldA { get => Parameters["Int64FieldA"].AsNumeric64Bit(); set => Parameters["Int64FieldA"].SetAsNumeric64Bit(value); }
    public long Int64FieldB { get => Parameters["Int64FieldB"].AsNumeric64Bit(); set => Parameters["Int64FieldB"].SetAsNumeric64Bit(value); }
    public long Int64FieldC { get => Parameters["Int64FieldC"].AsNumeric64Bit(); set => Parameters["Int64FieldC"].SetAsNumeric64Bit(value); }
    public long Int64FieldD { get => Parameters["Int64FieldD"].AsNumeric64Bit(); set => Parameters["Int64FieldD"].SetAsNumeric64Bit(value); }
}
public class POSStatus : ElleviaAction
{
    public POSStatus() : base("POSStatus") { }
    public POSStatus(IGCoreAction nativeAction) : base(nativeAction) { }
    public string POSName { get => Parameters["POSName"].AsString(); set => Parameters["POSName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public PlcPOSStatus Status { get => (PlcPOSStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumPlcPOSStatus); }
    public string Details { get => Parameters["Details"].AsString(); set => Parameters["Details"].SetAsString(value); }
}
public class TerminalArticleData : ElleviaAction
{
    public TerminalArticleData() : base("TerminalArticleData") { }
    public TerminalArticleData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string TerminalName { get => Parameters["TerminalName"].AsString(); set => Parameters["TerminalName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public int CashierStation { get => Parameters["CashierStation"].AsNumeric32Bit(); set => Parameters["CashierStation"].SetAsNumeric32Bit(value); }
    public int PumpNo { get => Parameters["PumpNo"].AsNumeric32Bit(); set => Parameters["PumpNo"].SetAsNumeric32Bit(value); }
    public bool AlarmStatus { get => Parameters["AlarmStatus"].AsBoolean(); set => Parameters["AlarmStatus"].SetAsBoolean(value); }
    public double Amount { get => Parameters["Amount"].AsNumericFloat(); set => Parameters["Amount"].SetAsNumericFloat(value); }
    public double Price { get => Parameters["Price"].AsNumericFloat(); set => Parameters["Price"].SetAsNumericFloat(value); }
    public string Details { get => Parameters["Details"].AsString(); set => Parameters["Details"].SetAsString(value); }
}
public class TerminalPaymentData : ElleviaAction
{
    public TerminalPaymentData() : base("TerminalPaymentData") { }
    public TerminalPaymentData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string TerminalName { get => Parameters["TerminalName"].AsString(); set => Parameters["TerminalName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public int CashierStation { get => Parameters["CashierStation"].AsNumeric32Bit(); set => Parameters["CashierStation"].SetAsNumeric32Bit(value); }
    public int PumpNo { get => Parameters["PumpNo"].AsNumeric32Bit(); set => Parameters["PumpNo"].SetAsNumeric32Bit(value); }
    public bool AlarmStatus { get => Parameters["AlarmStatus"].AsBoolean(); set => Parameters["AlarmStatus"].SetAsBoolean(value); }
    public double Amount { get => Parameters["Amount"].AsNumericFloat(); set => Parameters["Amount"].SetAsNumericFloat(value); }
    public double Price { get => Parameters["Price"].AsNumericFloat(); set => Parameters["Price"].SetAsNumericFloat(value); }
    public string Details { get => Parameters["Details"].AsString(); set => Parameters["Details"].SetAsString(value); }
}
}
