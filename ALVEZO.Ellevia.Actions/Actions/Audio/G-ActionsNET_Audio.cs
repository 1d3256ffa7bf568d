using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Audio
{
public class ABCConnect : GngAction
{
    public ABCConnect() : base("ABCConnect") { }
    public ABCConnect(IGCoreAction nativeAction) : base(nativeAction) { }
    public string Address { get => Parameters["Address"].AsString(); set => Parameters["Address"].SetAsString(value); }
}
public class ABCDisconnect : GngAction
{
    public ABCDisconnect() : base("ABCDisconnect") { }
    public ABCDisconnect(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class ABCPlayFile : GngAction
{
    public ABCPlayFile() : base("ABCPlayFile") { }
    public ABCPlayFile(IGCoreAction nativeAction) : base(nativeAction) { }
    public long FileID { get => Parameters["FileID"].AsNumeric64Bit(); set => Parameters["FileID"].SetAsNumeric64Bit(value); }
    public string FileName { get => Parameters["FileName"].AsString(); set => Parameters["FileName"].SetAsString(value); }
    public bool AutoRepeat { get => Parameters["AutoRepeat"].AsBoolean(); set => Parameters["AutoRepeat"].SetAsBoolean(value); }
}
public class SensorAudioAlarm : GngAction
{
    public SensorAudioAlarm() : base("SensorAudioAlarm") { }
    public SensorAudioAlarm(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
}
}
