using System;
using System.Collections.Generic;

namespace Ellevia.GSharedUtilitiesNET
{
    public class HardwareModule
    {
        public Guid RegNode { get; set; }
        public string SerialNumber { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public bool Active { get; set; }
        public List<HardwareModuleInput> Inputs { get; set; } = new List<HardwareModuleInput>();
        public List<HardwareModuleOutput> Outputs { get; set; } = new List<HardwareModuleOutput>();
    }

    public class HardwareModuleInput
    {
        public Guid RegNode { get; set; }
        public int ModuleChannel { get; set; }
    }

    public class HardwareModuleOutput
    {
        public Guid RegNode { get; set; }
        public int ModuleChannel { get; set; }
    }

    public class DigitalIO
    {
        public Guid Guid { get; set; }
        public long MappedID { get; set; }
        public long GlobalNumber { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
