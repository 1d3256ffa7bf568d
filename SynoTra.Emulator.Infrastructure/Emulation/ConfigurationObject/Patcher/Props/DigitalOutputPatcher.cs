/*
 * Makes every read of GSetConfigurationObject.DigitalOutputs return
 * DigitalnputOutputHelper.Outputs rather than whatever the original getter would produce.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.DigitalOutputs), MethodType.Getter)]
    public class DigitalOutputPatcher
    {
        /// <summary>
        /// As with inputs, __result matches the IEnumerable property type; returning false stops
        /// the original getter from running.
        /// </summary>
        public static bool Prefix(ref IEnumerable<DigitalIO> __result)
        {
            __result = DigitalnputOutputHelper.Outputs.ToReadOnlyCollection();
            return false;
        }
    }
}
