using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.CashManagement
{
public class SafebagClose : ElleviaAction
{
    public SafebagClose() : base("SafebagClose") { }
    public SafebagClose(IGCoreAction nativeAction) : base(nativeAction) { }
    public int WorkingPlace { get => Parameters["WorkingPlace"].AsNumeric32Bit(); set => Parameters["WorkingPlace"].SetAsNumeric32Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset StopTime { get => Parameters["StopTime"].AsDateTime(); set => Parameters["StopTime"].SetAsDateTime(value); }
    public string SafebagNo { get => Parameters["SafebagNo"].AsString(); set => Parameters["SafebagNo"].SetAsString(value); }
    public string SafebagInfo { get => Parameters["SafebagInfo"].AsString(); set => Parameters["SafebagInfo"].SetAsString(value); }
    public SafebagStep StepID { get => (SafebagStep)Parameters["StepID"].AsEnum(); set => Parameters["StepID"].SetAsEnum((int)value, ParameterFlag.EnumSafebagStep); }
    public double Debit { get => Parameters["Debit"].AsNumericFloat(); set => Parameters["Debit"].SetAsNumericFloat(value); }
    public double Total { get => Parameters["Total"].AsNumericFloat(); set => Parameters["Total"].SetAsNumericFloat(value); }
    public double Difference { get => Parameters["Difference"].AsNumericFloat(); set => Parameters["Difference"].SetAsNumericFloat(value); }
    public bool HasDifference { get => Parameters["HasDifference"].AsBoolean(); set => Parameters["HasDifference"].SetAsBoolean(value); }
    public string Notes { get => Parameters["Notes"].AsString(); set => Parameters["Notes"].SetAsString(value); }
    public string Coins { get => Parameters["Coins"].AsString(); set => Parameters["Coins"].SetAsString(value); }
    public string Cheques { get => Parameters["Cheques"].AsString(); set => Parameters["Cheques"].SetAsString(value); }
}
public class SafebagData : ElleviaAction
{
    public SafebagData() : base("SafebagData") { }
    public SafebagData(IGCoreAction nativeAction) : base(nativeAction) { }
    public int WorkingPlace { get => Parameters["WorkingPlace"].AsNumeric32Bit(); set => Parameters["WorkingPlace"].SetAsNumeric32Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public string SafebagNo { get => Parameters["SafebagNo"].AsString(); set => Parameters["SafebagNo"].SetAsString(value); }
    public string SafebagInfo { get => Parameters["SafebagInfo"].AsString(); set => Parameters["SafebagInfo"].SetAsString(value); }
    public SafebagStep StepID { get => (SafebagStep)Parameters["StepID"].AsEnum(); set => Parameters["StepID"].SetAsEnum((int)value, ParameterFlag.EnumSafebagStep); }
    public double Debit { get => Parameters["Debit"].AsNumericFloat(); set => Parameters["Debit"].SetAsNumericFloat(value); }
    public double Total { get => Parameters["Total"].AsNumericFloat(); set => Parameters["Total"].SetAsNumericFloat(value); }
    public double Difference { get => Parameters["Difference"].AsNumericFloat(); set => Parameters["Difference"].SetAsNumericFloat(value); }
    public bool HasDifference { get => Parameters["HasDifference"].AsBoolean(); set => Parameters["HasDifference"].SetAsBoolean(value); }
    public string Notes { get => Parameters["Notes"].AsString(); set => Parameters["Notes"].SetAsString(value); }
    public string Coins { get => Parameters["Coins"].AsString(); set => Parameters["Coins"].SetAsString(value); }
    public string Cheques { get => Parameters["Cheques"].AsString(); set => Parameters["Cheques"].SetAsString(value); }
}
public class SafebagOpen : ElleviaAction
{
    public SafebagOpen() : base("SafebagOpen") { }
    public SafebagOpen(IGCoreAction nativeAction) : base(nativeAction) { }
    public int WorkingPlace { get => Parameters["WorkingPlace"].AsNumeric32Bit(); set => Parameters["WorkingPlace"].SetAsNumeric32Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public string SafebagNo { get => Parameters["SafebagNo"].AsString(); set => Parameters["SafebagNo"].SetAsString(value); }
    public string SafebagInfo { get => Parameters["SafebagInfo"].AsString(); set => Parameters["SafebagInfo"].SetAsString(value); }
    public SafebagStep StepID { get => (SafebagStep)Parameters["StepID"].AsEnum(); set => Parameters["StepID"].SetAsEnum((int)value, ParameterFlag.EnumSafebagStep); }
}
public class SafebagPassingOfRiskData : ElleviaAction
{
    public SafebagPassingOfRiskData() : base("SafebagPassingOfRiskData") { }
    public SafebagPassingOfRiskData(IGCoreAction nativeAction) : base(nativeAction) { }
    public int WorkingPlace { get => Parameters["WorkingPlace"].AsNumeric32Bit(); set => Parameters["WorkingPlace"].SetAsNumeric32Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public string SafebagNo { get => Parameters["SafebagNo"].AsString(); set => Parameters["SafebagNo"].SetAsString(value); }
    public string SafebagInfo { get => Parameters["SafebagInfo"].AsString(); set => Parameters["SafebagInfo"].SetAsString(value); }
    public SafebagStep StepID { get => (SafebagStep)Parameters["StepID"].AsEnum(); set => Parameters["StepID"].SetAsEnum((int)value, ParameterFlag.EnumSafebagStep); }
    public int UserID1 { get => Parameters["UserID1"].AsNumeric32Bit(); set => Parameters["UserID1"].SetAsNumeric32Bit(value); }
    public int UserID2 { get => Parameters["UserID2"].AsNumeric32Bit(); set => Parameters["UserID2"].SetAsNumeric32Bit(value); }
    public int TourNumber { get => Parameters["TourNumber"].AsNumeric32Bit(); set => Parameters["TourNumber"].SetAsNumeric32Bit(value); }
    public string TargetWorkingPlace { get => Parameters["TargetWorkingPlace"].AsString(); set => Parameters["TargetWorkingPlace"].SetAsString(value); }
    public string PassingOfRiskType { get => Parameters["PassingOfRiskType"].AsString(); set => Parameters["PassingOfRiskType"].SetAsString(value); }
}
public class SafebagPassingOfRiskStart : ElleviaAction
{
    public SafebagPassingOfRiskStart() : base("SafebagPassingOfRiskStart") { }
    public SafebagPassingOfRiskStart(IGCoreAction nativeAction) : base(nativeAction) { }
    public int WorkingPlace { get => Parameters["WorkingPlace"].AsNumeric32Bit(); set => Parameters["WorkingPlace"].SetAsNumeric32Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public string SafebagNo { get => Parameters["SafebagNo"].AsString(); set => Parameters["SafebagNo"].SetAsString(value); }
    public string SafebagInfo { get => Parameters["SafebagInfo"].AsString(); set => Parameters["SafebagInfo"].SetAsString(value); }
    public SafebagStep StepID { get => (SafebagStep)Parameters["StepID"].AsEnum(); set => Parameters["StepID"].SetAsEnum((int)value, ParameterFlag.EnumSafebagStep); }
    public int UserID1 { get => Parameters["UserID1"].AsNumeric32Bit(); set => Parameters["UserID1"].SetAsNumeric32Bit(value); }
    public int UserID2 { get => Parameters["UserID2"].AsNumeric32Bit(); set => Parameters["UserID2"].SetAsNumeric32Bit(value); }
    public int TourNumber { get => Parameters["TourNumber"].AsNumeric32Bit(); set => Parameters["TourNumber"].SetAsNumeric32Bit(value); }
    public string TargetWorkingPlace { get => Parameters["TargetWorkingPlace"].AsString(); set => Parameters["TargetWorkingPlace"].SetAsString(value); }
    public string PassingOfRiskType { get => Parameters["PassingOfRiskType"].AsString(); set => Parameters["PassingOfRiskType"].SetAsString(value); }
}
public class SafebagPassingOfRiskStop : ElleviaAction
{
    public SafebagPassingOfRiskStop() : base("SafebagPassingOfRiskStop") { }
    public SafebagPassingOfRiskStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public int WorkingPlace { get => Parameters["WorkingPlace"].AsNumeric32Bit(); set => Parameters["WorkingPlace"].SetAsNumeric32Bit(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset StopTime { get => Parameters["StopTime"].AsDateTime(); set => Parameters["StopTime"].SetAsDateTime(value); }
    public string SafebagNo { get => Parameters["SafebagNo"].AsString(); set => Parameters["SafebagNo"].SetAsString(value); }
    public string SafebagInfo { get => Parameters["SafebagInfo"].AsString(); set => Parameters["SafebagInfo"].SetAsString(value); }
    public SafebagStep StepID { get => (SafebagStep)Parameters["StepID"].AsEnum(); set => Parameters["StepID"].SetAsEnum((int)value, ParameterFlag.EnumSafebagStep); }
    public int UserID1 { get => Parameters["UserID1"].AsNumeric32Bit(); set => Parameters["UserID1"].SetAsNumeric32Bit(value); }
    public int UserID2 { get => Parameters["UserID2"].AsNumeric32Bit(); set => Parameters["UserID2"].SetAsNumeric32Bit(value); }
    public int TourNumber { get => Parameters["TourNumber"].AsNumeric32Bit(); set => Parameters["TourNumber"].SetAsNumeric32Bit(value); }
    public string TargetWorkingPlace { get => Parameters["TargetWorkingPlace"].AsString(); set => Parameters["TargetWorkingPlace"].SetAsString(value); }
    public string PassingOfRiskType { get => Parameters["PassingOfRiskType"].AsString(); set => Parameters["PassingOfRiskType"].SetAsString(value); }
}
}
