/*
 * Reads event configuration: GetEvents lists event Guids, and GetEventSettings takes one such Guid
 * and returns its settings, name, description and backup subfolder.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System;
using System.Collections.Generic;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngRegistry
    {
        GngRegistryMacroResult GetEvents(out List<Guid> Events);
        GngRegistryMacroResult GetEventSettings(Guid EventGuid, out GngEventSettings Settings, out string Name, out string Description, out string BackupToSubFolder);
    }
}
