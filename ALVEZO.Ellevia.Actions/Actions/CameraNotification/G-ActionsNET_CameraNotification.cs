using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.CameraNotification
{
public class Counter : GngAction
{
    public Counter() : base("Counter") { }
    public Counter(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string Description { get => Parameters["Description"].AsString(); set => Parameters["Description"].SetAsString(value); }
    public CounterType Type { get => (CounterType)Parameters["Type"].AsEnum(); set => Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumCounterType); }
    public long Value { get => Parameters["Value"].AsNumeric64Bit(); set => Parameters["Value"].SetAsNumeric64Bit(value); }
    public CounterStatus Status { get => (CounterStatus)Parameters["Status"].AsEnum(); set => Parameters["Status"].SetAsEnum((int)value, ParameterFlag.EnumCounterStatus); }
}
public class OnvifNotificationMessage : GngAction
{
    public OnvifNotificationMessage() : base("OnvifNotificationMessage") { }
    public OnvifNotificationMessage(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public string Topic { get => Parameters["Topic"].AsString(); set => Parameters["Topic"].SetAsString(value); }
    public string SourceName { get => Parameters["SourceName"].AsString(); set => Parameters["SourceName"].SetAsString(value); }
    public string SourceValue { get => Parameters["SourceValue"].AsString(); set => Parameters["SourceValue"].SetAsString(value); }
    public string DataName { get => Parameters["DataName"].AsString(); set => Parameters["DataName"].SetAsString(value); }
    public string DataValue { get => Parameters["DataValue"].AsString(); set => Parameters["DataValue"].SetAsString(value); }
    public string KeyName { get => Parameters["KeyName"].AsString(); set => Parameters["KeyName"].SetAsString(value); }
    public string KeyValue { get => Parameters["KeyValue"].AsString(); set => Parameters["KeyValue"].SetAsString(value); }
    public string PropertyOperation { get => Parameters["PropertyOperation"].AsString(); set => Parameters["PropertyOperation"].SetAsString(value); }
    public string SourceString { get => Parameters["SourceString"].AsString(); set => Parameters["SourceString"].SetAsString(value); }
    public string DataString { get => Parameters["DataString"].AsString(); set => Parameters["DataString"].SetAsString(value); }
    public string KeyString { get => Parameters["KeyString"].AsString(); set => Parameters["KeyString"].SetAsString(value); }
    public string TopicDialect { get => Parameters["TopicDialect"].AsString(); set => Parameters["TopicDialect"].SetAsString(value); }
}
public class TemperatureDetection : GngAction
{
    public TemperatureDetection() : base("TemperatureDetection") { }
    public TemperatureDetection(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public string TemperatureStr { get => Parameters["TemperatureStr"].AsString(); set => Parameters["TemperatureStr"].SetAsString(value); }
    public TemperatureUnit TempUnit { get => (TemperatureUnit)Parameters["TempUnit"].AsEnum(); set => Parameters["TempUnit"].SetAsEnum((int)value, ParameterFlag.EnumTemperatureUnit); }
    public TPlcRect Area { get => Parameters["Area"].AsRect(); set => Parameters["Area"].SetAsRect(value); }
    public DateTimeOffset Time { get => Parameters["Time"].AsDateTime(); set => Parameters["Time"].SetAsDateTime(value); }
    public TemperatureState State { get => (TemperatureState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumTemperatureState); }
    public double Temperature { get => Parameters["Temperature"].AsNumericFloat(); set => Parameters["Temperature"].SetAsNumericFloat(value); }
}
}
