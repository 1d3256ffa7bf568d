/*
 * Makes every read of GSetConfigurationObject.MediaChannels return MediaChannelHelper.Items, the
 * same list EmulationServerConnector checks by MappedID before opening channels or accepting
 * pictures.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.MediaChannels), MethodType.Getter)]
    public class MediaChannelsPatcher
    {
        /// <summary>
        /// Returning false skips the original getter, so __result is the list callers see.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<MediaChannelInfoStruct> __result)
        {
            __result = MediaChannelHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
