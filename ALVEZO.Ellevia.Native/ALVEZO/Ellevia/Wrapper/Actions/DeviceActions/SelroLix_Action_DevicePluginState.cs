namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// Events regarding plugin state
    /// </summary>
    public class SelroLix_Action_DevicePluginState : GngAction
    {
        /// <summary>
        /// Builds a plugin state event. initInternalState may be null when the plugin gives no
        /// internal code, and then aState and aDescription carry the meaning.
        /// </summary>
        public SelroLix_Action_DevicePluginState(GngMediaChannelID initChannel, string initType, string initSubType, string initName, string initSerial, GngPlcPluginState initState, int? initInternalState, string initDescription)
                : base(SelroLixActionCode.ac_DevicePluginState, "DevicePluginState", 5, "Device") 
        {
            // If any assignment throws, the action is disposed and the exception is rethrown
            // unchanged.
            try
            {
                this.aChannel = initChannel;
                this.aType = initType;
                this.aSubType = initSubType;
                this.aName = initName;
                this.aSerial = initSerial;
                this.aState = initState;
                // Null stays null rather than becoming 0, so consumers must handle a missing
                // internal state themselves.
                this.aInternalState = initInternalState;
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
        /// plugin state
        /// </summary>
        public GngPlcPluginState aState { get; set; }

        /// <summary>
        /// internal state code as int value, data type maybe int or std::nullptr
        /// </summary>
        public int? aInternalState { get; set; }

        /// <summary>
        /// internal state code description
        /// </summary>
        public string aDescription { get; set; }

    } //  End of class SelroLix_Action_DevicePluginState
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DeviceActions
