using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.Imex
{
public class ImexCapacityFileAutoDeleted : GngAction
{
    public ImexCapacityFileAutoDeleted() : base("ImexCapacityFileAutoDeleted") { }
    public ImexCapacityFileAutoDeleted(IGCoreAction nativeAction) : base(nativeAction) { }
    public ABCapacityWarning Warning { get => (ABCapacityWarning)Parameters["Warning"].AsEnum(); set => Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long TotalCapacity { get => Parameters["TotalCapacity"].AsNumeric64Bit(); set => Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
    public long FreeCapacity { get => Parameters["FreeCapacity"].AsNumeric64Bit(); set => Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
    public long AllocatedByImageFile { get => Parameters["AllocatedByImageFile"].AsNumeric64Bit(); set => Parameters["AllocatedByImageFile"].SetAsNumeric64Bit(value); }
    public int PercentFree { get => Parameters["PercentFree"].AsNumeric32Bit(); set => Parameters["PercentFree"].SetAsNumeric32Bit(value); }
    public int PercentAllocated { get => Parameters["PercentAllocated"].AsNumeric32Bit(); set => Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
    public int PercentAllocatedByImageFile { get => Parameters["PercentAllocatedByImageFile"].AsNumeric32Bit(); set => Parameters["PercentAllocatedByImageFile"].SetAsNumeric32Bit(value); }
    public long TotalFileSize { get => Parameters["TotalFileSize"].AsNumeric64Bit(); set => Parameters["TotalFileSize"].SetAsNumeric64Bit(value); }
    public int NumberOfFiles { get => Parameters["NumberOfFiles"].AsNumeric32Bit(); set => Parameters["NumberOfFiles"].SetAsNumeric32Bit(value); }
}
public class ImexCapacityOutOfDiskSpace : GngAction
{
    public ImexCapacityOutOfDiskSpace() : base("ImexCapacityOutOfDiskSpace") { }
    public ImexCapacityOutOfDiskSpace(IGCoreAction nativeAction) : base(nativeAction) { }
    public ABCapacityWarning Warning { get => (ABCapacityWarning)Parameters["Warning"].AsEnum(); set => Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long TotalCapacity { get => Parameters["TotalCapacity"].AsNumeric64Bit(); set => Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
    public long FreeCapacity { get => Parameters["FreeCapacity"].AsNumeric64Bit(); set => Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
    public long AllocatedByImageFile { get => Parameters["AllocatedByImageFile"].AsNumeric64Bit(); set => Parameters["AllocatedByImageFile"].SetAsNumeric64Bit(value); }
    public int PercentFree { get => Parameters["PercentFree"].AsNumeric32Bit(); set => Parameters["PercentFree"].SetAsNumeric32Bit(value); }
    public int PercentAllocated { get => Parameters["PercentAllocated"].AsNumeric32Bit(); set => Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
    public int PercentAllocatedByImageFile { get => Parameters["PercentAllocatedByImageFile"].AsNumeric32Bit(); set => Parameters["PercentAllocatedByImageFile"].SetAsNumeric32Bit(value); }
}
public class ImexCapacityWarning : GngAction
{
    public ImexCapacityWarning() : base("ImexCapacityWarning") { }
    public ImexCapacityWarning(IGCoreAction nativeAction) : base(nativeAction) { }
    public ABCapacityWarning Warning { get => (ABCapacityWarning)Parameters["Warning"].AsEnum(); set => Parameters["Warning"].SetAsEnum((int)value, ParameterFlag.EnumABCapacityWarning); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public long TotalCapacity { get => Parameters["TotalCapacity"].AsNumeric64Bit(); set => Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
    public long FreeCapacity { get => Parameters["FreeCapacity"].AsNumeric64Bit(); set => Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
    public long AllocatedByImageFile { get => Parameters["AllocatedByImageFile"].AsNumeric64Bit(); set => Parameters["AllocatedByImageFile"].SetAsNumeric64Bit(value); }
    public int PercentFree { get => Parameters["PercentFree"].AsNumeric32Bit(); set => Parameters["PercentFree"].SetAsNumeric32Bit(value); }
    public int PercentAllocated { get => Parameters["PercentAllocated"].AsNumeric32Bit(); set => Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
    public int PercentAllocatedByImageFile { get => Parameters["PercentAllocatedByImageFile"].AsNumeric32Bit(); set => Parameters["PercentAllocatedByImageFile"].SetAsNumeric32Bit(value); }
}
public class ImexExportEventImage : GngAction
{
    public ImexExportEventImage() : base("ImexExportEventImage") { }
    public ImexExportEventImage(IGCoreAction nativeAction) : base(nativeAction) { }
    public long EventID { get => Parameters["EventID"].AsNumeric64Bit(); set => Parameters["EventID"].SetAsNumeric64Bit(value); }
    public TPlcEventTypeID TypeID { get => Parameters["TypeID"].AsEventType(); set => Parameters["TypeID"].SetAsEventType(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public string FilePath { get => Parameters["FilePath"].AsString(); set => Parameters["FilePath"].SetAsString(value); }
}
public class ImexExportImageFromDB : GngAction
{
    public ImexExportImageFromDB() : base("ImexExportImageFromDB") { }
    public ImexExportImageFromDB(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public string FilePath { get => Parameters["FilePath"].AsString(); set => Parameters["FilePath"].SetAsString(value); }
    public DateTimeOffset PictureTime { get => Parameters["PictureTime"].AsDateTime(); set => Parameters["PictureTime"].SetAsDateTime(value); }
}
public class ImexExportImageFromLiveStream : GngAction
{
    public ImexExportImageFromLiveStream() : base("ImexExportImageFromLiveStream") { }
    public ImexExportImageFromLiveStream(IGCoreAction nativeAction) : base(nativeAction) { }
    public TPlcMediaChannelID Channel { get => Parameters["Channel"].AsMediaChannel(); set => Parameters["Channel"].SetAsMediaChannel(value); }
    public TPlcResourceID Destination { get => Parameters["Destination"].AsResource(); set => Parameters["Destination"].SetAsResource(value); }
    public string FilePath { get => Parameters["FilePath"].AsString(); set => Parameters["FilePath"].SetAsString(value); }
}
}
