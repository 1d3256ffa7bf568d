/*
 * Makes every read of GSetConfigurationObject.MediaChannelGroups return
 * MediaChannelGroupHelper.Items, a list of plain group name strings, in place of the original
 * getter.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.MediaChannelGroups), MethodType.Getter)]
    public class MediaChannelGroupsPatcher
    {
        /// <summary>
        /// Returning false skips the original getter; the strings in __result are passed to callers
        /// as they are.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<string> __result)
        {
            __result = MediaChannelGroupHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
