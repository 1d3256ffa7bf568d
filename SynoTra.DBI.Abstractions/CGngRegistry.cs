/*
 * Adapts a GngRegistry to IGngRegistry by forwarding both calls. Each Guid from GetEvents has the
 * type GetEventSettings takes to fetch that event's settings, name, description and
 * BackupToSubFolder.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

using System;
using System.Collections.Generic;

namespace SynoTra.DBI.Abstractions;

public class CGngRegistry : IGngRegistry
{
    private readonly GngRegistry _registry;

    public CGngRegistry(GngRegistry registry) => _registry = registry;

    public GngRegistryMacroResult GetEvents(out List<Guid> Events) =>
        _registry.GetEvents(out Events);

    public GngRegistryMacroResult GetEventSettings(Guid EventGuid, out GngEventSettings Settings, out string Name, out string Description, out string BackupToSubFolder) =>
        _registry.GetEventSettings(EventGuid, out Settings, out Name, out Description, out BackupToSubFolder);
}
