using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ATM
{
public class ACSAccessDenied : GngAction
{
    public ACSAccessDenied() : base("ACSAccessDenied") { }
    public ACSAccessDenied(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ACSName { get => Parameters["ACSName"].AsString(); set => Parameters["ACSName"].SetAsString(value); }
    public int ACSNo { get => Parameters["ACSNo"].AsNumeric32Bit(); set => Parameters["ACSNo"].SetAsNumeric32Bit(value); }
    public long Account { get => Parameters["Account"].AsNumeric64Bit(); set => Parameters["Account"].SetAsNumeric64Bit(value); }
    public long BancCode { get => Parameters["BancCode"].AsNumeric64Bit(); set => Parameters["BancCode"].SetAsNumeric64Bit(value); }
    public string CardNo { get => Parameters["CardNo"].AsString(); set => Parameters["CardNo"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public int Reason { get => Parameters["Reason"].AsNumeric32Bit(); set => Parameters["Reason"].SetAsNumeric32Bit(value); }
}
public class ACSAccessGranted : GngAction
{
    public ACSAccessGranted() : base("ACSAccessGranted") { }
    public ACSAccessGranted(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ACSName { get => Parameters["ACSName"].AsString(); set => Parameters["ACSName"].SetAsString(value); }
    public int ACSNo { get => Parameters["ACSNo"].AsNumeric32Bit(); set => Parameters["ACSNo"].SetAsNumeric32Bit(value); }
    public long Account { get => Parameters["Account"].AsNumeric64Bit(); set => Parameters["Account"].SetAsNumeric64Bit(value); }
    public long BancCode { get => Parameters["BancCode"].AsNumeric64Bit(); set => Parameters["BancCode"].SetAsNumeric64Bit(value); }
    public string CardNo { get => Parameters["CardNo"].AsString(); set => Parameters["CardNo"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
}
public class ACSRawAnswer : GngAction
{
    public ACSRawAnswer() : base("ACSRawAnswer") { }
    public ACSRawAnswer(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ACSName { get => Parameters["ACSName"].AsString(); set => Parameters["ACSName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string ACSData { get => Parameters["ACSData"].AsString(); set => Parameters["ACSData"].SetAsString(value); }
}
public class ACSRawData : GngAction
{
    public ACSRawData() : base("ACSRawData") { }
    public ACSRawData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ACSName { get => Parameters["ACSName"].AsString(); set => Parameters["ACSName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string ACSData { get => Parameters["ACSData"].AsString(); set => Parameters["ACSData"].SetAsString(value); }
}
public class ATMRawAnswer : GngAction
{
    public ATMRawAnswer() : base("ATMRawAnswer") { }
    public ATMRawAnswer(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ATMName { get => Parameters["ATMName"].AsString(); set => Parameters["ATMName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string ATMData { get => Parameters["ATMData"].AsString(); set => Parameters["ATMData"].SetAsString(value); }
}
public class ATMRawData : GngAction
{
    public ATMRawData() : base("ATMRawData") { }
    public ATMRawData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ATMName { get => Parameters["ATMName"].AsString(); set => Parameters["ATMName"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string ATMData { get => Parameters["ATMData"].AsString(); set => Parameters["ATMData"].SetAsString(value); }
}
public class ATMTransaction : GngAction
{
    public ATMTransaction() : base("ATMTransaction") { }
    public ATMTransaction(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ATMName { get => Parameters["ATMName"].AsString(); set => Parameters["ATMName"].SetAsString(value); }
    public bool NewTransaction { get => Parameters["NewTransaction"].AsBoolean(); set => Parameters["NewTransaction"].SetAsBoolean(value); }
    public int Photostep { get => Parameters["Photostep"].AsNumeric32Bit(); set => Parameters["Photostep"].SetAsNumeric32Bit(value); }
    public int ATMNo { get => Parameters["ATMNo"].AsNumeric32Bit(); set => Parameters["ATMNo"].SetAsNumeric32Bit(value); }
    public long Account { get => Parameters["Account"].AsNumeric64Bit(); set => Parameters["Account"].SetAsNumeric64Bit(value); }
    public long BancCode { get => Parameters["BancCode"].AsNumeric64Bit(); set => Parameters["BancCode"].SetAsNumeric64Bit(value); }
    public string CardNo { get => Parameters["CardNo"].AsString(); set => Parameters["CardNo"].SetAsString(value); }
    public long TAN1 { get => Parameters["TAN1"].AsNumeric64Bit(); set => Parameters["TAN1"].SetAsNumeric64Bit(value); }
    public long TAN2 { get => Parameters["TAN2"].AsNumeric64Bit(); set => Parameters["TAN2"].SetAsNumeric64Bit(value); }
    public DateTimeOffset TimeStamp1 { get => Parameters["TimeStamp1"].AsDateTime(); set => Parameters["TimeStamp1"].SetAsDateTime(value); }
    public DateTimeOffset TimeStamp2 { get => Parameters["TimeStamp2"].AsDateTime(); set => Parameters["TimeStamp2"].SetAsDateTime(value); }
    public double Amount { get => Parameters["Amount"].AsNumericFloat(); set => Parameters["Amount"].SetAsNumericFloat(value); }
    public string Currency { get => Parameters["Currency"].AsString(); set => Parameters["Currency"].SetAsString(value); }
}
public class ATMTransactionEx : GngAction
{
    public ATMTransactionEx() : base("ATMTransactionEx") { }
    public ATMTransactionEx(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ATMName { get => Parameters["ATMName"].AsString(); set => Parameters["ATMName"].SetAsString(value); }
    public int ATMNo { get => Parameters["ATMNo"].AsNumeric32Bit(); set => Parameters["ATMNo"].SetAsNumeric32Bit(value); }
    public string ATMAction { get => Parameters["ATMAction"].AsString(); set => Parameters["ATMAction"].SetAsString(value); }
    public string Location { get => Parameters["Location"].AsString(); set => Parameters["Location"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Currency { get => Parameters["Currency"].AsString(); set => Parameters["Currency"].SetAsString(value); }
    public string BankName { get => Parameters["BankName"].AsString(); set => Parameters["BankName"].SetAsString(value); }
    public long BankCode { get => Parameters["BankCode"].AsNumeric64Bit(); set => Parameters["BankCode"].SetAsNumeric64Bit(value); }
    public long CardNo { get => Parameters["CardNo"].AsNumeric64Bit(); set => Parameters["CardNo"].SetAsNumeric64Bit(value); }
    public int RecordNo { get => Parameters["RecordNo"].AsNumeric32Bit(); set => Parameters["RecordNo"].SetAsNumeric32Bit(value); }
    public double Amount { get => Parameters["Amount"].AsNumericFloat(); set => Parameters["Amount"].SetAsNumericFloat(value); }
    public double AvailableBalance { get => Parameters["AvailableBalance"].AsNumericFloat(); set => Parameters["AvailableBalance"].SetAsNumericFloat(value); }
    public double CurrentBalance { get => Parameters["CurrentBalance"].AsNumericFloat(); set => Parameters["CurrentBalance"].SetAsNumericFloat(value); }
}
}
