using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Logistic
{
public class AxleLoad : ElleviaAction
{
    public AxleLoad() : base("AxleLoad") { }
    public AxleLoad(IGCoreAction nativeAction) : base(nativeAction) { }
    public int TollGateNumber { get => Parameters["TollGateNumber"].AsNumeric32Bit(); set => Parameters["TollGateNumber"].SetAsNumeric32Bit(value); }
    public int LaneNo { get => Parameters["LaneNo"].AsNumeric32Bit(); set => Parameters["LaneNo"].SetAsNumeric32Bit(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public int MaxAxleNo { get => Parameters["MaxAxleNo"].AsNumeric32Bit(); set => Parameters["MaxAxleNo"].SetAsNumeric32Bit(value); }
    public string MaxAxleLoad { get => Parameters["MaxAxleLoad"].AsString(); set => Parameters["MaxAxleLoad"].SetAsString(value); }
    public string TotalWeight { get => Parameters["TotalWeight"].AsString(); set => Parameters["TotalWeight"].SetAsString(value); }
    public int AxleNo { get => Parameters["AxleNo"].AsNumeric32Bit(); set => Parameters["AxleNo"].SetAsNumeric32Bit(value); }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
}
public class GSCSVehicleAccessDenied : ElleviaAction
{
    public GSCSVehicleAccessDenied() : base("GSCSVehicleAccessDenied") { }
    public GSCSVehicleAccessDenied(IGCoreAction nativeAction) : base(nativeAction) { }
    public int SequenceID { get => Parameters["SequenceID"].AsNumeric32Bit(); set => Parameters["SequenceID"].SetAsNumeric32Bit(value); }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string CompanyCategory { get => Parameters["CompanyCategory"].AsString(); set => Parameters["CompanyCategory"].SetAsString(value); }
    public string CompanyName { get => Parameters["CompanyName"].AsString(); set => Parameters["CompanyName"].SetAsString(value); }
    public string Reason { get => Parameters["Reason"].AsString(); set => Parameters["Reason"].SetAsString(value); }
    public string TrafficLane { get => Parameters["TrafficLane"].AsString(); set => Parameters["TrafficLane"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TrafficDirection Direction { get => (TrafficDirection)Parameters["Direction"].AsEnum(); set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumTrafficDirection); }
}
public class GSCSVehicleAccessExpired : ElleviaAction
{
    public GSCSVehicleAccessExpired() : base("GSCSVehicleAccessExpired") { }
    public GSCSVehicleAccessExpired(IGCoreAction nativeAction) : base(nativeAction) { }
    public int SequenceID { get => Parameters["SequenceID"].AsNumeric32Bit(); set => Parameters["SequenceID"].SetAsNumeric32Bit(value); }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public DateTimeOffset ExpiringTime { get => Parameters["ExpiringTime"].AsDateTime(); set => Parameters["ExpiringTime"].SetAsDateTime(value); }
    public string CompanyCategory { get => Parameters["CompanyCategory"].AsString(); set => Parameters["CompanyCategory"].SetAsString(value); }
    public string CompanyName { get => Parameters["CompanyName"].AsString(); set => Parameters["CompanyName"].SetAsString(value); }
    public string Reason { get => Parameters["Reason"].AsString(); set => Parameters["Reason"].SetAsString(value); }
    public string TrafficLane { get => Parameters["TrafficLane"].AsString(); set => Parameters["TrafficLane"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TrafficDirection Direction { get => (TrafficDirection)Parameters["Direction"].AsEnum(); set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumTrafficDirection); }
}
public class GSCSVehicleAccessGranted : ElleviaAction
{
    public GSCSVehicleAccessGranted() : base("GSCSVehicleAccessGranted") { }
    public GSCSVehicleAccessGranted(IGCoreAction nativeAction) : base(nativeAction) { }
    public int SequenceID { get => Parameters["SequenceID"].AsNumeric32Bit(); set => Parameters["SequenceID"].SetAsNumeric32Bit(value); }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string CompanyCategory { get => Parameters["CompanyCategory"].AsString(); set => Parameters["CompanyCategory"].SetAsString(value); }
    public string CompanyName { get => Parameters["CompanyName"].AsString(); set => Parameters["CompanyName"].SetAsString(value); }
    public string Reason { get => Parameters["Reason"].AsString(); set => Parameters["Reason"].SetAsString(value); }
    public string TrafficLane { get => Parameters["TrafficLane"].AsString(); set => Parameters["TrafficLane"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TrafficDirection Direction { get => (TrafficDirection)Parameters["Direction"].AsEnum(); set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumTrafficDirection); }
}
public class GSCSVehicleAccessPending : ElleviaAction
{
    public GSCSVehicleAccessPending() : base("GSCSVehicleAccessPending") { }
    public GSCSVehicleAccessPending(IGCoreAction nativeAction) : base(nativeAction) { }
    public int SequenceID { get => Parameters["SequenceID"].AsNumeric32Bit(); set => Parameters["SequenceID"].SetAsNumeric32Bit(value); }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string CompanyCategory { get => Parameters["CompanyCategory"].AsString(); set => Parameters["CompanyCategory"].SetAsString(value); }
    public string CompanyName { get => Parameters["CompanyName"].AsString(); set => Parameters["CompanyName"].SetAsString(value); }
    public string Reason { get => Parameters["Reason"].AsString(); set => Parameters["Reason"].SetAsString(value); }
    public string TrafficLane { get => Parameters["TrafficLane"].AsString(); set => Parameters["TrafficLane"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TrafficDirection Direction { get => (TrafficDirection)Parameters["Direction"].AsEnum(); set => Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumTrafficDirection); }
}
public class LogBarcodeData : ElleviaAction
{
    public LogBarcodeData() : base("LogBarcodeData") { }
    public LogBarcodeData(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Barcode { get => Parameters["Barcode"].AsString(); set => Parameters["Barcode"].SetAsString(value); }
    public long Hash { get => Parameters["Hash"].AsNumeric64Bit(); set => Parameters["Hash"].SetAsNumeric64Bit(value); }
    public string Scanner { get => Parameters["Scanner"].AsString(); set => Parameters["Scanner"].SetAsString(value); }
    public long AreaID { get => Parameters["AreaID"].AsNumeric64Bit(); set => Parameters["AreaID"].SetAsNumeric64Bit(value); }
    public string AreaName { get => Parameters["AreaName"].AsString(); set => Parameters["AreaName"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Order { get => Parameters["Order"].AsString(); set => Parameters["Order"].SetAsString(value); }
    public string Shipment { get => Parameters["Shipment"].AsString(); set => Parameters["Shipment"].SetAsString(value); }
    public string Item { get => Parameters["Item"].AsString(); set => Parameters["Item"].SetAsString(value); }
}
public class LogBarcodeDataLPS : ElleviaAction
{
    public LogBarcodeDataLPS() : base("LogBarcodeDataLPS") { }
    public LogBarcodeDataLPS(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Barcode { get => Parameters["Barcode"].AsString(); set => Parameters["Barcode"].SetAsString(value); }
    public long Hash { get => Parameters["Hash"].AsNumeric64Bit(); set => Parameters["Hash"].SetAsNumeric64Bit(value); }
    public string Scanner { get => Parameters["Scanner"].AsString(); set => Parameters["Scanner"].SetAsString(value); }
    public long AreaID { get => Parameters["AreaID"].AsNumeric64Bit(); set => Parameters["AreaID"].SetAsNumeric64Bit(value); }
    public string AreaName { get => Parameters["AreaName"].AsString(); set => Parameters["AreaName"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public double X { get => Parameters["X"].AsNumericFloat(); set => Parameters["X"].SetAsNumericFloat(value); }
    public double Y { get => Parameters["Y"].AsNumericFloat(); set => Parameters["Y"].SetAsNumericFloat(value); }
    public double Z { get => Parameters["Z"].AsNumericFloat(); set => Parameters["Z"].SetAsNumericFloat(value); }
    public int LpsTagID { get => Parameters["LpsTagID"].AsNumeric32Bit(); set => Parameters["LpsTagID"].SetAsNumeric32Bit(value); }
    public PlcLpsStatus LpsStatus { get => (PlcLpsStatus)Parameters["LpsStatus"].AsEnum(); set => Parameters["LpsStatus"].SetAsEnum((int)value, ParameterFlag.EnumPlcLpsStatus); }
    public int LpsCellID { get => Parameters["LpsCellID"].AsNumeric32Bit(); set => Parameters["LpsCellID"].SetAsNumeric32Bit(value); }
    public int LpsAreaID { get => Parameters["LpsAreaID"].AsNumeric32Bit(); set => Parameters["LpsAreaID"].SetAsNumeric32Bit(value); }
    public int UserParam { get => Parameters["UserParam"].AsNumeric32Bit(); set => Parameters["UserParam"].SetAsNumeric32Bit(value); }
    public string Order { get => Parameters["Order"].AsString(); set => Parameters["Order"].SetAsString(value); }
    public string Shipment { get => Parameters["Shipment"].AsString(); set => Parameters["Shipment"].SetAsString(value); }
    public string Item { get => Parameters["Item"].AsString(); set => Parameters["Item"].SetAsString(value); }
}
public class LogBarcodeID : ElleviaAction
{
    public LogBarcodeID() : base("LogBarcodeID") { }
    public LogBarcodeID(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ID { get => Parameters["ID"].AsString(); set => Parameters["ID"].SetAsString(value); }
    public long Hash { get => Parameters["Hash"].AsNumeric64Bit(); set => Parameters["Hash"].SetAsNumeric64Bit(value); }
    public string ID2 { get => Parameters["ID2"].AsString(); set => Parameters["ID2"].SetAsString(value); }
    public string Type { get => Parameters["Type"].AsString(); set => Parameters["Type"].SetAsString(value); }
    public string Scanner { get => Parameters["Scanner"].AsString(); set => Parameters["Scanner"].SetAsString(value); }
    public long AreaID { get => Parameters["AreaID"].AsNumeric64Bit(); set => Parameters["AreaID"].SetAsNumeric64Bit(value); }
    public string AreaName { get => Parameters["AreaName"].AsString(); set => Parameters["AreaName"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Order { get => Parameters["Order"].AsString(); set => Parameters["Order"].SetAsString(value); }
    public string Shipment { get => Parameters["Shipment"].AsString(); set => Parameters["Shipment"].SetAsString(value); }
    public string Item { get => Parameters["Item"].AsString(); set => Parameters["Item"].SetAsString(value); }
}
public class LogBarcodeOrderID : ElleviaAction
{
    public LogBarcodeOrderID() : base("LogBarcodeOrderID") { }
    public LogBarcodeOrderID(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Scanner { get => Parameters["Scanner"].AsString(); set => Parameters["Scanner"].SetAsString(value); }
    public string Area { get => Parameters["Area"].AsString(); set => Parameters["Area"].SetAsString(value); }
    public string Order { get => Parameters["Order"].AsString(); set => Parameters["Order"].SetAsString(value); }
    public string Item { get => Parameters["Item"].AsString(); set => Parameters["Item"].SetAsString(value); }
    public int ItemOrderQty { get => Parameters["ItemOrderQty"].AsNumeric32Bit(); set => Parameters["ItemOrderQty"].SetAsNumeric32Bit(value); }
    public int ActualItemQty { get => Parameters["ActualItemQty"].AsNumeric32Bit(); set => Parameters["ActualItemQty"].SetAsNumeric32Bit(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public long AreaID { get => Parameters["AreaID"].AsNumeric64Bit(); set => Parameters["AreaID"].SetAsNumeric64Bit(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
public class LogNPRRecognition : ElleviaAction
{
    public LogNPRRecognition() : base("LogNPRRecognition") { }
    public LogNPRRecognition(IGCoreAction nativeAction) : base(nativeAction) { }
    public string PlateNo { get => Parameters["PlateNo"].AsString(); set => Parameters["PlateNo"].SetAsString(value); }
    public long Hash { get => Parameters["Hash"].AsNumeric64Bit(); set => Parameters["Hash"].SetAsNumeric64Bit(value); }
    public string Country { get => Parameters["Country"].AsString(); set => Parameters["Country"].SetAsString(value); }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public PlcNPRRestriction Restriction { get => (PlcNPRRestriction)Parameters["Restriction"].AsEnum(); set => Parameters["Restriction"].SetAsEnum((int)value, ParameterFlag.EnumPlcNPRRestriction); }
    public string Category { get => Parameters["Category"].AsString(); set => Parameters["Category"].SetAsString(value); }
}
public class PlazaTransaction : ElleviaAction
{
    public PlazaTransaction() : base("PlazaTransaction") { }
    public PlazaTransaction(IGCoreAction nativeAction) : base(nativeAction) { }
    public string HeaderData { get => Parameters["HeaderData"].AsString(); set => Parameters["HeaderData"].SetAsString(value); }
    public string DataType { get => Parameters["DataType"].AsString(); set => Parameters["DataType"].SetAsString(value); }
    public string PlazaNo { get => Parameters["PlazaNo"].AsString(); set => Parameters["PlazaNo"].SetAsString(value); }
    public string LaneNo { get => Parameters["LaneNo"].AsString(); set => Parameters["LaneNo"].SetAsString(value); }
    public int JobNo { get => Parameters["JobNo"].AsNumeric32Bit(); set => Parameters["JobNo"].SetAsNumeric32Bit(value); }
    public long CommonTrxnNo { get => Parameters["CommonTrxnNo"].AsNumeric64Bit(); set => Parameters["CommonTrxnNo"].SetAsNumeric64Bit(value); }
    public int TrxnNo { get => Parameters["TrxnNo"].AsNumeric32Bit(); set => Parameters["TrxnNo"].SetAsNumeric32Bit(value); }
    public DateTimeOffset BOJDateTime { get => Parameters["BOJDateTime"].AsDateTime(); set => Parameters["BOJDateTime"].SetAsDateTime(value); }
    public string OperationalDate { get => Parameters["OperationalDate"].AsString(); set => Parameters["OperationalDate"].SetAsString(value); }
    public string JobType { get => Parameters["JobType"].AsString(); set => Parameters["JobType"].SetAsString(value); }
    public string LaneType { get => Parameters["LaneType"].AsString(); set => Parameters["LaneType"].SetAsString(value); }
    public string OperationMode { get => Parameters["OperationMode"].AsString(); set => Parameters["OperationMode"].SetAsString(value); }
    public string OtherData { get => Parameters["OtherData"].AsString(); set => Parameters["OtherData"].SetAsString(value); }
}
}
