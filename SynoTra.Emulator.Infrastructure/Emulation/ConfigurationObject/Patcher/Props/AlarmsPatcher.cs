/*
 * Makes every read of GSetConfigurationObject.Alarms return AlarmHelper.Items; the first read runs
 * AlarmHelper's static constructor, which builds eight default alarms unless Items is replaced.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.Alarms), MethodType.Getter)]
    public class AlarmsPatcher
    {
        /// <summary>
        /// Returning false tells Harmony to skip the original getter, so __result is the property
        /// value.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<Alarm> __result)
        {
            __result = AlarmHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
