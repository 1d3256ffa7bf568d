using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.EdgeRecording
{
public class EdgeRecAddTimeRange : GngAction
{
    public EdgeRecAddTimeRange() : base("EdgeRecAddTimeRange") { }
    public EdgeRecAddTimeRange(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset StopTime { get => Parameters["StopTime"].AsDateTime(); set => Parameters["StopTime"].SetAsDateTime(value); }
}
public class EdgeRecAllFine : GngAction
{
    public EdgeRecAllFine() : base("EdgeRecAllFine") { }
    public EdgeRecAllFine(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset OKTime { get => Parameters["OKTime"].AsDateTime(); set => Parameters["OKTime"].SetAsDateTime(value); }
}
public class EdgeRecIgnoreTimeRange : GngAction
{
    public EdgeRecIgnoreTimeRange() : base("EdgeRecIgnoreTimeRange") { }
    public EdgeRecIgnoreTimeRange(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset StartTime { get => Parameters["StartTime"].AsDateTime(); set => Parameters["StartTime"].SetAsDateTime(value); }
    public DateTimeOffset StopTime { get => Parameters["StopTime"].AsDateTime(); set => Parameters["StopTime"].SetAsDateTime(value); }
}
}
