/*
 * Applies every [HarmonyPatch] class in this assembly through one Harmony instance; a static flag
 * makes each later call return without patching again.
 */
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher
{
    public class GSetConfigurationObjectPatcher
    {
        private static bool IsPatched;

        public static void DoPatching()
        {
            if (IsPatched) return;
            var instance = new Harmony("GSetConfigurationObjectPatcher");
            instance.PatchAll(typeof(GSetConfigurationObjectPatcher).Assembly);
            IsPatched = true;
        }
    }
}
