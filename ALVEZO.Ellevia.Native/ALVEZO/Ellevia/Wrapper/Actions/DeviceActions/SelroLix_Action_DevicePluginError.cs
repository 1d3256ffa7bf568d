namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// Events regarding plugin state
    /// </summary>
    public class SelroLix_Action_DevicePluginError : GngAction
    {
        /// <summary>
        /// Builds a plugin error event. initErrorCode may be null when the plugin reports no
        /// numeric code, and then only the error class and description carry the cause.
        /// </summary>
        public SelroLix_Action_DevicePluginError(GngMediaChannelID initChannel, string initType, string initSubType, string initName, string initSerial, GngPlcPluginError initErrorClass, int? initErrorCode, string initDescription)
                : base(SelroLixActionCode.ac_DevicePluginError, "DevicePluginError", 5, "Device") 
        {
            // Dispose-and-rethrow keeps a failed construction from leaving a live base action
            // behind.
            try
            {
                this.aChannel = initChannel;
                this.aType = initType;
                this.aSubType = initSubType;
                this.aName = initName;
                this.aSerial = initSerial;
                this.aErrorClass = initErrorClass;
                // A null error code is kept as null rather than mapped to 0, so callers can tell
                // "no code" apart from code 0.
                this.aErrorCode = initErrorCode;
                this.aDescription = initDescription;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }        
        }


        /// <summary>
        /// channel ID
        /// </summary>
        public GngMediaChannelID aChannel { get; set; }

        /// <summary>
        /// type of device
        /// </summary>
        public string aType { get; set; }

        /// <summary>
        /// type of device
        /// </summary>
        public string aSubType { get; set; }

        /// <summary>
        /// device name
        /// </summary>
        public string aName { get; set; }

        /// <summary>
        /// device serial number
        /// </summary>
        public string aSerial { get; set; }

        /// <summary>
        /// error class
        /// </summary>
        public GngPlcPluginError aErrorClass { get; set; }

        /// <summary>
        /// error code as int value, data type maybe int or std::nullptr
        /// </summary>
        public int? aErrorCode { get; set; }

        /// <summary>
        /// error code description
        /// </summary>
        public string aDescription { get; set; }

    } //  End of class SelroLix_Action_DevicePluginError
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DeviceActions
