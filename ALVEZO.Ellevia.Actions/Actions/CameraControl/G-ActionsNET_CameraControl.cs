using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.CameraControl
{
public class AutoFocusOff : GngAction
{
    public AutoFocusOff() : base("AutoFocusOff") { }
    public AutoFocusOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class AutoFocusOn : GngAction
{
    public AutoFocusOn() : base("AutoFocusOn") { }
    public AutoFocusOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraAbsolutePosition : GngAction
{
    public CameraAbsolutePosition() : base("CameraAbsolutePosition") { }
    public CameraAbsolutePosition(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public bool Updated { get => Parameters["Updated"].AsBoolean(); set => Parameters["Updated"].SetAsBoolean(value); }
    public double Alpha { get => Parameters["Alpha"].AsNumericFloat(); set => Parameters["Alpha"].SetAsNumericFloat(value); }
    public double Beta { get => Parameters["Beta"].AsNumericFloat(); set => Parameters["Beta"].SetAsNumericFloat(value); }
    public double Zoom { get => Parameters["Zoom"].AsNumericFloat(); set => Parameters["Zoom"].SetAsNumericFloat(value); }
    public double Focus { get => Parameters["Focus"].AsNumericFloat(); set => Parameters["Focus"].SetAsNumericFloat(value); }
}
public class CameraApplyProfile : GngAction
{
    public CameraApplyProfile() : base("CameraApplyProfile") { }
    public CameraApplyProfile(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public string Profile { get => Parameters["Profile"].AsString(); set => Parameters["Profile"].SetAsString(value); }
}
public class CameraAreaZoom : GngAction
{
    public CameraAreaZoom() : base("CameraAreaZoom") { }
    public CameraAreaZoom(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public double X { get => Parameters["X"].AsNumericFloat(); set => Parameters["X"].SetAsNumericFloat(value); }
    public double Y { get => Parameters["Y"].AsNumericFloat(); set => Parameters["Y"].SetAsNumericFloat(value); }
    public ZoomDirection ZoomDirection { get => (ZoomDirection)Parameters["ZoomDirection"].AsEnum(); set => Parameters["ZoomDirection"].SetAsEnum((int)value, ParameterFlag.EnumZoomDirection); }
    public int RectangleWidth { get => Parameters["RectangleWidth"].AsNumeric32Bit(); set => Parameters["RectangleWidth"].SetAsNumeric32Bit(value); }
    public int RectangleHeight { get => Parameters["RectangleHeight"].AsNumeric32Bit(); set => Parameters["RectangleHeight"].SetAsNumeric32Bit(value); }
    public int Width { get => Parameters["Width"].AsNumeric32Bit(); set => Parameters["Width"].SetAsNumeric32Bit(value); }
    public int Height { get => Parameters["Height"].AsNumeric32Bit(); set => Parameters["Height"].SetAsNumeric32Bit(value); }
}
public class CameraBacklightCompensationMode : GngAction
{
    public CameraBacklightCompensationMode() : base("CameraBacklightCompensationMode") { }
    public CameraBacklightCompensationMode(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public PlcBacklightMode Mode { get => (PlcBacklightMode)Parameters["Mode"].AsEnum(); set => Parameters["Mode"].SetAsEnum((int)value, ParameterFlag.EnumPlcBacklightMode); }
}
public class CameraClearPrePosText : GngAction
{
    public CameraClearPrePosText() : base("CameraClearPrePosText") { }
    public CameraClearPrePosText(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Position { get => Parameters["Position"].AsNumeric32Bit(); set => Parameters["Position"].SetAsNumeric32Bit(value); }
}
public class CameraDayNightMode : GngAction
{
    public CameraDayNightMode() : base("CameraDayNightMode") { }
    public CameraDayNightMode(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public PlcDayNightMode Mode { get => (PlcDayNightMode)Parameters["Mode"].AsEnum(); set => Parameters["Mode"].SetAsEnum((int)value, ParameterFlag.EnumPlcDayNightMode); }
}
public class CameraLightOff : GngAction
{
    public CameraLightOff() : base("CameraLightOff") { }
    public CameraLightOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraLightOn : GngAction
{
    public CameraLightOn() : base("CameraLightOn") { }
    public CameraLightOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraManualIrisOff : GngAction
{
    public CameraManualIrisOff() : base("CameraManualIrisOff") { }
    public CameraManualIrisOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraManualIrisOn : GngAction
{
    public CameraManualIrisOn() : base("CameraManualIrisOn") { }
    public CameraManualIrisOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraOff : GngAction
{
    public CameraOff() : base("CameraOff") { }
    public CameraOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraOn : GngAction
{
    public CameraOn() : base("CameraOn") { }
    public CameraOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraPumpOff : GngAction
{
    public CameraPumpOff() : base("CameraPumpOff") { }
    public CameraPumpOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraPumpOn : GngAction
{
    public CameraPumpOn() : base("CameraPumpOn") { }
    public CameraPumpOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraPushAF : GngAction
{
    public CameraPushAF() : base("CameraPushAF") { }
    public CameraPushAF(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraRAWOutput : GngAction
{
    public CameraRAWOutput() : base("CameraRAWOutput") { }
    public CameraRAWOutput(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public string Output { get => Parameters["Output"].AsString(); set => Parameters["Output"].SetAsString(value); }
}
public class CameraSelectCharMode : GngAction
{
    public CameraSelectCharMode() : base("CameraSelectCharMode") { }
    public CameraSelectCharMode(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Mode { get => Parameters["Mode"].AsNumeric32Bit(); set => Parameters["Mode"].SetAsNumeric32Bit(value); }
}
public class CameraSetPrePosText : GngAction
{
    public CameraSetPrePosText() : base("CameraSetPrePosText") { }
    public CameraSetPrePosText(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Position { get => Parameters["Position"].AsNumeric32Bit(); set => Parameters["Position"].SetAsNumeric32Bit(value); }
}
public class CameraSpecFuncUOff : GngAction
{
    public CameraSpecFuncUOff() : base("CameraSpecFuncUOff") { }
    public CameraSpecFuncUOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraSpecFuncUOn : GngAction
{
    public CameraSpecFuncUOn() : base("CameraSpecFuncUOn") { }
    public CameraSpecFuncUOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraSpecFuncVOff : GngAction
{
    public CameraSpecFuncVOff() : base("CameraSpecFuncVOff") { }
    public CameraSpecFuncVOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraSpecFuncVOn : GngAction
{
    public CameraSpecFuncVOn() : base("CameraSpecFuncVOn") { }
    public CameraSpecFuncVOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraSpecFuncXOff : GngAction
{
    public CameraSpecFuncXOff() : base("CameraSpecFuncXOff") { }
    public CameraSpecFuncXOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraSpecFuncXOn : GngAction
{
    public CameraSpecFuncXOn() : base("CameraSpecFuncXOn") { }
    public CameraSpecFuncXOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraSpecFuncYOff : GngAction
{
    public CameraSpecFuncYOff() : base("CameraSpecFuncYOff") { }
    public CameraSpecFuncYOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraSpecFuncYOn : GngAction
{
    public CameraSpecFuncYOn() : base("CameraSpecFuncYOn") { }
    public CameraSpecFuncYOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraStopAll : GngAction
{
    public CameraStopAll() : base("CameraStopAll") { }
    public CameraStopAll(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraTextOff : GngAction
{
    public CameraTextOff() : base("CameraTextOff") { }
    public CameraTextOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraTextOn : GngAction
{
    public CameraTextOn() : base("CameraTextOn") { }
    public CameraTextOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraTourNext : GngAction
{
    public CameraTourNext() : base("CameraTourNext") { }
    public CameraTourNext(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraTourPause : GngAction
{
    public CameraTourPause() : base("CameraTourPause") { }
    public CameraTourPause(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraTourPrev : GngAction
{
    public CameraTourPrev() : base("CameraTourPrev") { }
    public CameraTourPrev(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraTourResume : GngAction
{
    public CameraTourResume() : base("CameraTourResume") { }
    public CameraTourResume(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraTourStart : GngAction
{
    public CameraTourStart() : base("CameraTourStart") { }
    public CameraTourStart(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int TourID { get => Parameters["TourID"].AsNumeric32Bit(); set => Parameters["TourID"].SetAsNumeric32Bit(value); }
    public string TourName { get => Parameters["TourName"].AsString(); set => Parameters["TourName"].SetAsString(value); }
}
public class CameraTourStop : GngAction
{
    public CameraTourStop() : base("CameraTourStop") { }
    public CameraTourStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraVersionOff : GngAction
{
    public CameraVersionOff() : base("CameraVersionOff") { }
    public CameraVersionOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraVersionOn : GngAction
{
    public CameraVersionOn() : base("CameraVersionOn") { }
    public CameraVersionOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraWashOff : GngAction
{
    public CameraWashOff() : base("CameraWashOff") { }
    public CameraWashOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class CameraWashOn : GngAction
{
    public CameraWashOn() : base("CameraWashOn") { }
    public CameraWashOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class DefaultPosCallUp : GngAction
{
    public DefaultPosCallUp() : base("DefaultPosCallUp") { }
    public DefaultPosCallUp(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class DefaultPosClear : GngAction
{
    public DefaultPosClear() : base("DefaultPosClear") { }
    public DefaultPosClear(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class DefaultPosSave : GngAction
{
    public DefaultPosSave() : base("DefaultPosSave") { }
    public DefaultPosSave(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class FastSpeedOff : GngAction
{
    public FastSpeedOff() : base("FastSpeedOff") { }
    public FastSpeedOff(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class FastSpeedOn : GngAction
{
    public FastSpeedOn() : base("FastSpeedOn") { }
    public FastSpeedOn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class FocusFar : GngAction
{
    public FocusFar() : base("FocusFar") { }
    public FocusFar(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class FocusNear : GngAction
{
    public FocusNear() : base("FocusNear") { }
    public FocusNear(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class FocusStop : GngAction
{
    public FocusStop() : base("FocusStop") { }
    public FocusStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class IrisClose : GngAction
{
    public IrisClose() : base("IrisClose") { }
    public IrisClose(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class IrisOpen : GngAction
{
    public IrisOpen() : base("IrisOpen") { }
    public IrisOpen(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class IrisStop : GngAction
{
    public IrisStop() : base("IrisStop") { }
    public IrisStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class MoveToAbsolutePosition : GngAction
{
    public MoveToAbsolutePosition() : base("MoveToAbsolutePosition") { }
    public MoveToAbsolutePosition(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public double Alpha { get => Parameters["Alpha"].AsNumericFloat(); set => Parameters["Alpha"].SetAsNumericFloat(value); }
    public double Beta { get => Parameters["Beta"].AsNumericFloat(); set => Parameters["Beta"].SetAsNumericFloat(value); }
    public double Zoom { get => Parameters["Zoom"].AsNumericFloat(); set => Parameters["Zoom"].SetAsNumericFloat(value); }
    public double Focus { get => Parameters["Focus"].AsNumericFloat(); set => Parameters["Focus"].SetAsNumericFloat(value); }
    public double SpeedAlpha { get => Parameters["SpeedAlpha"].AsNumericFloat(); set => Parameters["SpeedAlpha"].SetAsNumericFloat(value); }
    public double SpeedBeta { get => Parameters["SpeedBeta"].AsNumericFloat(); set => Parameters["SpeedBeta"].SetAsNumericFloat(value); }
}
public class MoveToBySpeed : GngAction
{
    public MoveToBySpeed() : base("MoveToBySpeed") { }
    public MoveToBySpeed(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public double SpeedAlpha { get => Parameters["SpeedAlpha"].AsNumericFloat(); set => Parameters["SpeedAlpha"].SetAsNumericFloat(value); }
    public double SpeedBeta { get => Parameters["SpeedBeta"].AsNumericFloat(); set => Parameters["SpeedBeta"].SetAsNumericFloat(value); }
}
public class MoveToRelativePosition : GngAction
{
    public MoveToRelativePosition() : base("MoveToRelativePosition") { }
    public MoveToRelativePosition(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public double Alpha { get => Parameters["Alpha"].AsNumericFloat(); set => Parameters["Alpha"].SetAsNumericFloat(value); }
    public double Beta { get => Parameters["Beta"].AsNumericFloat(); set => Parameters["Beta"].SetAsNumericFloat(value); }
    public double Zoom { get => Parameters["Zoom"].AsNumericFloat(); set => Parameters["Zoom"].SetAsNumericFloat(value); }
    public double Focus { get => Parameters["Focus"].AsNumericFloat(); set => Parameters["Focus"].SetAsNumericFloat(value); }
    public double SpeedAlpha { get => Parameters["SpeedAlpha"].AsNumericFloat(); set => Parameters["SpeedAlpha"].SetAsNumericFloat(value); }
    public double SpeedBeta { get => Parameters["SpeedBeta"].AsNumericFloat(); set => Parameters["SpeedBeta"].SetAsNumericFloat(value); }
}
public class PanAuto : GngAction
{
    public PanAuto() : base("PanAuto") { }
    public PanAuto(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Modus { get => Parameters["Modus"].AsNumeric32Bit(); set => Parameters["Modus"].SetAsNumeric32Bit(value); }
}
public class PanLeft : GngAction
{
    public PanLeft() : base("PanLeft") { }
    public PanLeft(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class PanRight : GngAction
{
    public PanRight() : base("PanRight") { }
    public PanRight(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class PanStop : GngAction
{
    public PanStop() : base("PanStop") { }
    public PanStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class PrePosCallUp : GngAction
{
    public PrePosCallUp() : base("PrePosCallUp") { }
    public PrePosCallUp(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Position { get => Parameters["Position"].AsNumeric32Bit(); set => Parameters["Position"].SetAsNumeric32Bit(value); }
}
public class PrePosCallUpOnvif : GngAction
{
    public PrePosCallUpOnvif() : base("PrePosCallUpOnvif") { }
    public PrePosCallUpOnvif(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public string Position { get => Parameters["Position"].AsString(); set => Parameters["Position"].SetAsString(value); }
}
public class PrePosClear : GngAction
{
    public PrePosClear() : base("PrePosClear") { }
    public PrePosClear(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Position { get => Parameters["Position"].AsNumeric32Bit(); set => Parameters["Position"].SetAsNumeric32Bit(value); }
}
public class PrePosSave : GngAction
{
    public PrePosSave() : base("PrePosSave") { }
    public PrePosSave(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Position { get => Parameters["Position"].AsNumeric32Bit(); set => Parameters["Position"].SetAsNumeric32Bit(value); }
}
public class SetCameraText : GngAction
{
    public SetCameraText() : base("SetCameraText") { }
    public SetCameraText(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public string Text { get => Parameters["Text"].AsString(); set => Parameters["Text"].SetAsString(value); }
}
public class TiltDown : GngAction
{
    public TiltDown() : base("TiltDown") { }
    public TiltDown(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class TiltStop : GngAction
{
    public TiltStop() : base("TiltStop") { }
    public TiltStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
public class TiltUp : GngAction
{
    public TiltUp() : base("TiltUp") { }
    public TiltUp(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class ZoomIn : GngAction
{
    public ZoomIn() : base("ZoomIn") { }
    public ZoomIn(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class ZoomOut : GngAction
{
    public ZoomOut() : base("ZoomOut") { }
    public ZoomOut(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
    public int Speed { get => Parameters["Speed"].AsNumeric32Bit(); set => Parameters["Speed"].SetAsNumeric32Bit(value); }
}
public class ZoomStop : GngAction
{
    public ZoomStop() : base("ZoomStop") { }
    public ZoomStop(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Camera { get => Parameters["Camera"].AsMediaChannel(); set => Parameters["Camera"].SetAsMediaChannel(value); }
}
}
