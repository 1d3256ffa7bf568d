/*
 * Makes every read of GSetConfigurationObject.Events return EventHelper.Items, whose RegNode
 * values AlarmHelper also uses to link alarm n to event n.
 */
using System.Collections.Generic;
using System.Linq;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.Events), MethodType.Getter)]
    public class EventPatcher
    {
        public static bool Prefix(ref IReadOnlyList<Event> __result)
        {
            // ToList copies the items into a new list first, so the returned collection is a
            // snapshot; false skips the original getter.
            __result = EventHelper.Items.ToList().ToReadOnlyCollection();
            return false;
        }
    }
}
