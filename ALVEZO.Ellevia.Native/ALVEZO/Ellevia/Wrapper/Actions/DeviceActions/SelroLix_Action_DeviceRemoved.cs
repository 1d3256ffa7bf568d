namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// A device was no longer found
    /// </summary>
    public class SelroLix_Action_DeviceRemoved : GngAction
    {
        /// <summary>
        /// Builds a device-removed event. Identity fields are stored as given, so a null serial is
        /// passed on to consumers.
        /// </summary>
        public SelroLix_Action_DeviceRemoved(string initType, string initName, string initSerial)
                : base(SelroLixActionCode.ac_DeviceRemoved, "DeviceRemoved", 5, "Device") 
        {
            // If an assignment throws, the half-built action is disposed before the exception is
            // rethrown.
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

    } //  End of class SelroLix_Action_DeviceRemoved
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DeviceActions
