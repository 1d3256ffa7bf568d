namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// A device was found
    /// </summary>
    public class SelroLix_Action_DeviceFound : GngAction
    {
        /// <summary>
        /// Builds a device-found event in the Device category. The type, name and serial are stored
        /// unchecked, and any of them may be null.
        /// </summary>
        public SelroLix_Action_DeviceFound(string initType, string initName, string initSerial)
                : base(SelroLixActionCode.ac_DeviceFound, "DeviceFound", 5, "Device") 
        {
            // A failed assignment disposes the half-built action and then rethrows.
            try
            {
                this.aType = initType;
                this.aName = initName;
                this.aSerial = initSerial;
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

    } //  End of class SelroLix_Action_DeviceFound
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DeviceActions
