/*
 * Makes every read of GSetConfigurationObject.DigitalInputs return DigitalnputOutputHelper.Inputs
 * rather than whatever the original getter would produce.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.DigitalInputs), MethodType.Getter)]
    public class DigitalInputPatcher
    {
        /// <summary>
        /// The property type is IEnumerable here, so __result takes that type; returning false
        /// skips the original getter.
        /// </summary>
        public static bool Prefix(ref IEnumerable<DigitalIO> __result)
        {
            __result = DigitalnputOutputHelper.Inputs.ToReadOnlyCollection();
            return false;
        }
    }
}
