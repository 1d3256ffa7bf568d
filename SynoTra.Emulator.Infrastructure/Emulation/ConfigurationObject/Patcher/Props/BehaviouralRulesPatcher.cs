/*
 * Makes every read of GSetConfigurationObject.BehaviouralRules return BehaviouralRuleHelper.Items,
 * which starts as five generated rules, each with its own triggers and reactions.
 */
using System.Collections.Generic;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using HarmonyLib;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher.Props
{
    [HarmonyPatch(typeof(GSetConfigurationObject), nameof(GSetConfigurationObject.BehaviouralRules), MethodType.Getter)]
    public class BehaviouralRulesPatcher
    {
        /// <summary>
        /// Returning false skips the original getter entirely, so __result alone decides what
        /// callers see.
        /// </summary>
        public static bool Prefix(ref IReadOnlyList<BehaviouralRule> __result)
        {
            __result = BehaviouralRuleHelper.Items.ToReadOnlyCollection();
            return false;
        }
    }
}
