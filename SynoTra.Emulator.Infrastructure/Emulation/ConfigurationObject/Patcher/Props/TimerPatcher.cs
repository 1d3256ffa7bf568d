/*
 * Makes every read of GSetConfigurationObject.Timer return TimerHelper.Items; the alias picks the
 * Ellevia Timer type over other types of that name.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;
using Timer = Ellevia.GSharedUtilitiesNET.Timer;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.Timer), MethodType.Getter)]
    public class TimerPatcher
    {
        /// <summary>
        /// Returning false keeps the original getter from running; __result supplies the property
        /// value instead.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<Timer> __result)
        {
            __result = TimerHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
