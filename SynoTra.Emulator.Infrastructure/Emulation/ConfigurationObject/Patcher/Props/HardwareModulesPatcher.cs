/*
 * Makes every read of GSetConfigurationObject.HardwareModules return HardwareModuleHelper.Items in
 * place of the original getter's result.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.HardwareModules), MethodType.Getter)]
    public class HardwareModulesPatcher
    {
        /// <summary>
        /// Returning false tells Harmony not to run the original getter, so __result is what
        /// callers receive.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<HardwareModule> __result)
        {
            __result = HardwareModuleHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
