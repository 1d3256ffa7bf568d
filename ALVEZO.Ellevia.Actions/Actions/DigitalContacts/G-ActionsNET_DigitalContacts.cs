using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.DigitalContacts
{
public class CaseClosed : GngAction
{
    public CaseClosed() : base("CaseClosed") { }
    public CaseClosed(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class CaseOpened : GngAction
{
    public CaseOpened() : base("CaseOpened") { }
    public CaseOpened(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class DigitalInput : GngAction
{
    public DigitalInput() : base("DigitalInput") { }
    public DigitalInput(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcDigitalContactID Contact { get => Parameters["Contact"].AsDigitalContact(); set => Parameters["Contact"].SetAsDigitalContact(value); }
    public DigitalInputState State { get => (DigitalInputState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumDigitalInputState); }
}
public class IOI43ResetMainboard : GngAction
{
    public IOI43ResetMainboard() : base("IOI43ResetMainboard") { }
    public IOI43ResetMainboard(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class IOI43Temperature : GngAction
{
    public IOI43Temperature() : base("IOI43Temperature") { }
    public IOI43Temperature(IGCoreAction nativeAction) : base(nativeAction) { }
    public string ID { get => Parameters["ID"].AsString(); set => Parameters["ID"].SetAsString(value); }
    public int Temperature { get => Parameters["Temperature"].AsNumeric32Bit(); set => Parameters["Temperature"].SetAsNumeric32Bit(value); }
}
public class IOI43WDActivate : GngAction
{
    public IOI43WDActivate() : base("IOI43WDActivate") { }
    public IOI43WDActivate(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class IOI43WDDeactivate : GngAction
{
    public IOI43WDDeactivate() : base("IOI43WDDeactivate") { }
    public IOI43WDDeactivate(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class IOI43WDTrigger : GngAction
{
    public IOI43WDTrigger() : base("IOI43WDTrigger") { }
    public IOI43WDTrigger(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class KeyPressed : GngAction
{
    public KeyPressed() : base("KeyPressed") { }
    public KeyPressed(IGCoreAction nativeAction) : base(nativeAction) { }
    public SystemKey Key { get => (SystemKey)Parameters["Key"].AsEnum(); set => Parameters["Key"].SetAsEnum((int)value, ParameterFlag.EnumSystemKey); }
}
public class KeyReleased : GngAction
{
    public KeyReleased() : base("KeyReleased") { }
    public KeyReleased(IGCoreAction nativeAction) : base(nativeAction) { }
    public SystemKey Key { get => (SystemKey)Parameters["Key"].AsEnum(); set => Parameters["Key"].SetAsEnum((int)value, ParameterFlag.EnumSystemKey); }
}
public class ResetMainboard : GngAction
{
    public ResetMainboard() : base("ResetMainboard") { }
    public ResetMainboard(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class SetDigitalOutput : GngAction
{
    public SetDigitalOutput() : base("SetDigitalOutput") { }
    public SetDigitalOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Contact { get => Parameters["Contact"].AsMediaChannel(); set => Parameters["Contact"].SetAsMediaChannel(value); }
    public DigitalOutputState State { get => (DigitalOutputState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumDigitalOutputState); }
}
public class SetLED : GngAction
{
    public SetLED() : base("SetLED") { }
    public SetLED(IGCoreAction nativeAction) : base(nativeAction) { }
    public SystemLED LED { get => (SystemLED)Parameters["LED"].AsEnum(); set => Parameters["LED"].SetAsEnum((int)value, ParameterFlag.EnumSystemLED); }
    public DigitalOutputState State { get => (DigitalOutputState)Parameters["State"].AsEnum(); set => Parameters["State"].SetAsEnum((int)value, ParameterFlag.EnumDigitalOutputState); }
}
public class SetLEDBlink : GngAction
{
    public SetLEDBlink() : base("SetLEDBlink") { }
    public SetLEDBlink(IGCoreAction nativeAction) : base(nativeAction) { }
    public SystemLED LED { get => (SystemLED)Parameters["LED"].AsEnum(); set => Parameters["LED"].SetAsEnum((int)value, ParameterFlag.EnumSystemLED); }
    public int LedTimeOnMs { get => Parameters["LedTimeOnMs"].AsNumeric32Bit(); set => Parameters["LedTimeOnMs"].SetAsNumeric32Bit(value); }
    public int LedTimeOffMs { get => Parameters["LedTimeOffMs"].AsNumeric32Bit(); set => Parameters["LedTimeOffMs"].SetAsNumeric32Bit(value); }
}
public class Temperature : GngAction
{
    public Temperature() : base("Temperature") { }
    public Temperature(IGCoreAction nativeAction) : base(nativeAction) { }
    public IODeviceType SourceType { get => (IODeviceType)Parameters["SourceType"].AsEnum(); set => Parameters["SourceType"].SetAsEnum((int)value, ParameterFlag.EnumIODeviceType); }
    public string ID { get => Parameters["ID"].AsString(); set => Parameters["ID"].SetAsString(value); }
    public int TemperatureValue { get => Parameters["TemperatureValue"].AsNumeric32Bit(); set => Parameters["TemperatureValue"].SetAsNumeric32Bit(value); }
}
public class WatchdogActivate : GngAction
{
    public WatchdogActivate() : base("WatchdogActivate") { }
    public WatchdogActivate(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class WatchdogDeactivate : GngAction
{
    public WatchdogDeactivate() : base("WatchdogDeactivate") { }
    public WatchdogDeactivate(IGCoreAction nativeAction) : base(nativeAction) { }
}
public class WatchdogTrigger : GngAction
{
    public WatchdogTrigger() : base("WatchdogTrigger") { }
    public WatchdogTrigger(IGCoreAction nativeAction) : base(nativeAction) { }
}
}
