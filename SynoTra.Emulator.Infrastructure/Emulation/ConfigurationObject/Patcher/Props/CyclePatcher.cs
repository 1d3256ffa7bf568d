/*
 * Makes every read of GSetConfigurationObject.Cycles return CycleHelper.Items, which starts as
 * three cycles where odd-numbered ones are active.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.Cycles), MethodType.Getter)]
    public class CyclePatcher
    {
        /// <summary>
        /// Setting __result and returning false replaces the original getter's value for every
        /// caller.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<Cycle> __result)
        {
            __result = CycleHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
