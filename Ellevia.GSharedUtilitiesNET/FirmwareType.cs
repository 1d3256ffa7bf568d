namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary> 
    /// Type of firmware to be used in InitBoard function
    /// </summary>
    public enum FirmwareType
    {
        fwtJpeg = 0,
        fwtVMD_Jpeg,
        fwtMpeg2,
        fwtVMD_Mpeg2,
        fwt_reservedNanoDvr,
        fwtPluginDataBinary = 10,
        fwtRegistryFormat,
        fwtXMLFormat,
        fwtPluginSettings,
        fwtInitBoard = 100,
        /// <summary>
        /// Keeps the enum's underlying value range at a full 32-bit int.
        /// </summary>
        dummy_FirmwareType = 0x7fffffff
    };
}
