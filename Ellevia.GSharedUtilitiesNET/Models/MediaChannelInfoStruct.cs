using System;

namespace Ellevia.GSharedUtilitiesNET
{
    /// <summary>
    /// One media channel of the setup. A class with settable properties, so that it can be read from
    /// JSON as well as from the registry.
    /// </summary>
    public class MediaChannelInfoStruct
    {
        public Guid MediaChannel { get; set; }
        public long MappedID { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Group { get; set; }
        public bool TCCam { get; set; }
        public uint GlobalNumber { get; set; }
        public string Location { get; set; }
        public string HWHost { get; set; }
    }
}
