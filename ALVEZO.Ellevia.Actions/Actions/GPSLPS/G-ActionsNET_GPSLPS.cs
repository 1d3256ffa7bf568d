using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.GPSLPS
{
public class LPSPositionData : ElleviaAction
{
    public LPSPositionData() : base("LPSPositionData") { }
    public LPSPositionData(IGCoreAction nativeAction) : base(nativeAction) { }
    public int TagID { get => Parameters["TagID"].AsNumeric32Bit(); set => Parameters["TagID"].SetAsNumeric32Bit(value); }
    public string ScannerID { get => Parameters["ScannerID"].AsString(); set => Parameters["ScannerID"].SetAsString(value); }
    public long X { get => Parameters["X"].AsNumeric64Bit(); set => Parameters["X"].SetAsNumeric64Bit(value); }
    public long Y { get => Parameters["Y"].AsNumeric64Bit(); set => Parameters["Y"].SetAsNumeric64Bit(value); }
    public long Z { get => Parameters["Z"].AsNumeric64Bit(); set => Parameters["Z"].SetAsNumeric64Bit(value); }
    public double Latitude { get => Parameters["Latitude"].AsNumericFloat(); set => Parameters["Latitude"].SetAsNumericFloat(value); }
    public double Longitude { get => Parameters["Longitude"].AsNumericFloat(); set => Parameters["Longitude"].SetAsNumericFloat(value); }
    public int AreaID { get => Parameters["AreaID"].AsNumeric32Bit(); set => Parameters["AreaID"].SetAsNumeric32Bit(value); }
    public int CellID { get => Parameters["CellID"].AsNumeric32Bit(); set => Parameters["CellID"].SetAsNumeric32Bit(value); }
    public PlcLpsStatus Status { get => (PlcLpsStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumPlcLpsStatus); }
    public DateTimeOffset TimeStamp { get => Parameters["TimeStamp"].AsDateTime(); set => Parameters["TimeStamp"].SetAsDateTime(value); }
    public string Data { get => Parameters["Data"].AsString(); set => Parameters["Data"].SetAsString(value); }
    public string AreaName { get => Parameters["AreaName"].AsString(); set => Parameters["AreaName"].SetAsString(value); }
}
public class LPSQueryPosition : ElleviaAction
{
    public LPSQueryPosition() : base("LPSQueryPosition") { }
    public LPSQueryPosition(IGCoreAction nativeAction) : base(nativeAction) { }
    public int TagID { get => Parameters["TagID"].AsNumeric32Bit(); set => Parameters["TagID"].SetAsNumeric32Bit(value); }
    public string ScannerID { get => Parameters["ScannerID"].AsString(); set => Parameters["ScannerID"].SetAsString(value); }
    public string Data { get => Parameters["Data"].AsString(); set => Parameters["Data"].SetAsString(value); }
}
public class VehicleMoving : ElleviaAction
{
    public VehicleMoving() : base("VehicleMoving") { }
    public VehicleMoving(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Area { get => Parameters["Area"].AsString(); set => Parameters["Area"].SetAsString(value); }
    public string VehicleID { get => Parameters["VehicleID"].AsString(); set => Parameters["VehicleID"].SetAsString(value); }
    public string CustomString { get => Parameters["CustomString"].AsString(); set => Parameters["CustomString"].SetAsString(value); }
    public string TripID { get => Parameters["TripID"].AsString(); set => Parameters["TripID"].SetAsString(value); }
    public int CourseID { get => Parameters["CourseID"].AsNumeric32Bit(); set => Parameters["CourseID"].SetAsNumeric32Bit(value); }
    public int Altitude { get => Parameters["Altitude"].AsNumeric32Bit(); set => Parameters["Altitude"].SetAsNumeric32Bit(value); }
    public int Distance { get => Parameters["Distance"].AsNumeric32Bit(); set => Parameters["Distance"].SetAsNumeric32Bit(value); }
    public double Latitude { get => Parameters["Latitude"].AsNumericFloat(); set => Parameters["Latitude"].SetAsNumericFloat(value); }
    public double Longitude { get => Parameters["Longitude"].AsNumericFloat(); set => Parameters["Longitude"].SetAsNumericFloat(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public long Delay { get => Parameters["Delay"].AsNumeric64Bit(); set => Parameters["Delay"].SetAsNumeric64Bit(value); }
    public long CustomID { get => Parameters["CustomID"].AsNumeric64Bit(); set => Parameters["CustomID"].SetAsNumeric64Bit(value); }
    public VehicleStatus Status { get => (VehicleStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumVehicleStatus); }
}
public class VehicleStop : ElleviaAction
{
    public VehicleStop() : base("VehicleStop") { }
    public VehicleStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Stop { get => Parameters["Stop"].AsString(); set => Parameters["Stop"].SetAsString(value); }
    public string VehicleID { get => Parameters["VehicleID"].AsString(); set => Parameters["VehicleID"].SetAsString(value); }
    public string CustomString { get => Parameters["CustomString"].AsString(); set => Parameters["CustomString"].SetAsString(value); }
    public string TripID { get => Parameters["TripID"].AsString(); set => Parameters["TripID"].SetAsString(value); }
    public int CourseID { get => Parameters["CourseID"].AsNumeric32Bit(); set => Parameters["CourseID"].SetAsNumeric32Bit(value); }
    public int Altitude { get => Parameters["Altitude"].AsNumeric32Bit(); set => Parameters["Altitude"].SetAsNumeric32Bit(value); }
    public double Latitude { get => Parameters["Latitude"].AsNumericFloat(); set => Parameters["Latitude"].SetAsNumericFloat(value); }
    public double Longitude { get => Parameters["Longitude"].AsNumericFloat(); set => Parameters["Longitude"].SetAsNumericFloat(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public long Delay { get => Parameters["Delay"].AsNumeric64Bit(); set => Parameters["Delay"].SetAsNumeric64Bit(value); }
    public long CustomID { get => Parameters["CustomID"].AsNumeric64Bit(); set => Parameters["CustomID"].SetAsNumeric64Bit(value); }
}
}
