namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// A new device firmware has been uploaded
    /// </summary>
    public class SelroLix_Action_DeviceNewFirmware : GngAction
    {
        /// <summary>
        /// Builds a firmware-upload event. The firmware text is kept exactly as supplied and is not
        /// parsed or compared with any earlier value.
        /// </summary>
        public SelroLix_Action_DeviceNewFirmware(string initType, string initName, string initSerial, string initFirmware)
                : base(SelroLixActionCode.ac_DeviceNewFirmware, "DeviceNewFirmware", 5, "Device") 
        {
            // If an assignment throws, the instance is disposed before the exception propagates,
            // so callers never receive a half-built action.
            try
            {
                this.aType = initType;
                this.aName = initName;
                this.aSerial = initSerial;
                this.aFirmware = initFirmware;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// type of device
        /// </summary>
        public string aType { get; set; }

        /// <summary>
        /// device name
        /// </summary>
        public string aName { get; set; }

        /// <summary>
        /// device serial number
        /// </summary>
        public string aSerial { get; set; }

        /// <summary>
        /// firmware info that has been uploaded
        /// </summary>
        public string aFirmware { get; set; }

    } //  End of class SelroLix_Action_DeviceNewFirmware
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DeviceActions
