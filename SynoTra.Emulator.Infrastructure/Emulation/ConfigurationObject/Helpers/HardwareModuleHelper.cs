/*
 * Creates sample hardware modules with numbered input and output channels and keeps them in a
 * static collection for the emulator. The static constructor builds four modules, ActiveItems
 * filters them by Active on every read, and FindByIdentifier looks one up by GUID or by name.
 */
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using System.Collections.Concurrent;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    public class HardwareModuleHelper
    {
        public static BlockingCollection<HardwareModule> Items { get; set; } = [];

        public static BlockingCollection<HardwareModule> ActiveItems => Items.Where(i => i.Active).ToBlockingCollection();

        /// <summary>
        /// Limits handed to the default channel-count rules; they are read at creation time, so
        /// changes apply only to modules built later.
        /// </summary>
        public static int MaxInputs { get; set; } = 10;

        public static int MaxOutputs { get; set; } = 10;

        static HardwareModuleHelper()
        {
            AssignDefaultItems();
        }

        public static void AssignDefaultItems()
        {
            Items = CreateHardwareModules(4);
        }

        /// <summary>
        /// Module n is numbered from 1: its input count comes from inputsCount(n) and its output
        /// count from outputsCount(n), whose default uses n+1, so with defaults module 1 passes 1
        /// for inputs and 2 for outputs to GetValueWithMinMaxVaidation. Each call assigns fresh
        /// RegNode GUIDs, so identifiers change whenever AssignDefaultItems runs again.
        /// </summary>
        public static BlockingCollection<HardwareModule> CreateHardwareModules(int count, Func<int, bool>? isActive = null, Func<int, int>? inputsCount = null, Func<int, int>? outputsCount = null)
        {
            isActive ??= (e) => DataHelper.IsOdd(e);
            inputsCount ??= (e) => DataHelper.GetValueWithMinMaxVaidation(e, 1, MaxInputs);
            outputsCount ??= (e) => DataHelper.GetValueWithMinMaxVaidation(e + 1, 1, MaxOutputs);
            var result = new BlockingCollection<HardwareModule>();
            for (int i = 0; i < count; i++)
            {
                var m = i + 1;
                var item = new HardwareModule
                {
                    Active = isActive(m),
                    SerialNumber = $"SerialNumber {m}",
                    Name = $"HardwareModule {m}",
                    RegNode = Guid.NewGuid(),
                    Inputs = CreateHardwareModuleInputs(inputsCount(m)),
                    Outputs = CreateHardwareModuleOutputs(outputsCount(m)),
                };

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Channels run from 1 to count; a negative count makes the List constructor throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static List<HardwareModuleInput> CreateHardwareModuleInputs(int count)
        {
            var result = new List<HardwareModuleInput>(count);
            for (int i = 0; i < count; i++)
            {
                var item = new HardwareModuleInput
                {
                    ModuleChannel = i + 1,
                    RegNode = Guid.NewGuid(),
                };

                result.Add(item);
            }

            return result;
        }

        public static List<HardwareModuleOutput> CreateHardwareModuleOutputs(int count)
        {
            var result = new List<HardwareModuleOutput>(count);
            for (int i = 0; i < count; i++)
            {
                var item = new HardwareModuleOutput
                {
                    ModuleChannel = i + 1,
                    RegNode = Guid.NewGuid(),
                };

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// A string that parses as a GUID is compared only with RegNode; anything else must equal
        /// Name exactly. Returns null when no module matches.
        /// </summary>
        public static HardwareModule? FindByIdentifier(string identifier)
        {
            if (Guid.TryParse(identifier, out var hardwareModuleID))
            {
                return Items?.FirstOrDefault(x => x.RegNode == hardwareModuleID);
            }

            return Items?.FirstOrDefault(x => x.Name == identifier);
        }
    }
}
