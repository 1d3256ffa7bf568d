/*
 * Makes every read of GSetConfigurationObject.BlockingFilters return BlockingFilterHelper.Items,
 * which starts as eight generated filters, each with action, activate and deactivate lists.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.BlockingFilters), MethodType.Getter)]
    public class BlockingFiltersPatcher
    {
        /// <summary>
        /// The original getter never runs because this prefix returns false; the helper's current
        /// Items is returned.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<BlockingFilter> __result)
        {
            __result = BlockingFilterHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
