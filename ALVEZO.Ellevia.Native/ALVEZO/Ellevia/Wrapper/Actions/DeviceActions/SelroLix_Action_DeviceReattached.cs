namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// A device has been reattached
    /// </summary>
    public class SelroLix_Action_DeviceReattached : GngAction
    {
        /// <summary>
        /// Builds a device-reattached event with the same three fields as device found and removed.
        /// None of the values is checked.
        /// </summary>
        public SelroLix_Action_DeviceReattached(string initType, string initName, string initSerial)
                : base(SelroLixActionCode.ac_DeviceReattached, "DeviceReattached", 5, "Device") 
        {
            // Dispose-and-rethrow keeps a failed construction from handing back a live action.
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

    } //  End of class SelroLix_Action_DeviceReattached
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DeviceActions
