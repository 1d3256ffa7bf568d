/*
 * Makes every read of GSetConfigurationObject.Tours return TourHelper.Items instead of running the
 * original getter.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.Tours), MethodType.Getter)]
    public class ToursPatcher
    {
        /// <summary>
        /// Setting __result and returning false makes Harmony use this value and skip the original
        /// getter.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<Tour> __result)
        {
            __result = TourHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
