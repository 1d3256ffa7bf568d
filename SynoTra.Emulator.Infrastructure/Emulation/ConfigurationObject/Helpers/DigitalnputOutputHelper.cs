/*
 * Builds and holds the emulator's default digital inputs and outputs as static collections. The
 * static constructor fills three of each through CreateDigitalInputOutputs, and the two Active
 * views filter them on every read. AssignDefaultItems can be called again later to replace both
 * lists with freshly built ones.
 */
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using System.Collections.Concurrent;

namespace SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers
{
    public class DigitalnputOutputHelper
    {
        public static BlockingCollection<DigitalIO> Inputs { get; set; } = [];

        /// <summary>
        /// Evaluated anew on each access, so it reflects the current Inputs collection and any
        /// Active flags changed since.
        /// </summary>
        public static BlockingCollection<DigitalIO> ActiveInputs => Inputs.Where(i => i.Active).ToBlockingCollection();

        public static BlockingCollection<DigitalIO> Outputs { get; set; } = [];

        public static BlockingCollection<DigitalIO> ActiveOutputs => Outputs.Where(i => i.Active).ToBlockingCollection();

        static DigitalnputOutputHelper()
        {
            AssignDefaultItems();
        }

        public static void AssignDefaultItems()
        {
            Inputs = CreateDigitalInputOutputs(3, "DigitalInput");

            Outputs = CreateDigitalInputOutputs(3, "DigitalOutput");
        }

        /// <summary>
        /// Numbers items from 1, not 0: count 3 with name "DigitalInput" yields MappedID 1 to 3
        /// named "DigitalInput 1" to "DigitalInput 3", each Active flag taken from isActive applied
        /// to that 1-based number (DataHelper.IsOdd by default). A count of zero or less returns an
        /// empty collection.
        /// </summary>
        public static BlockingCollection<DigitalIO> CreateDigitalInputOutputs(int count, string name = "DigitalIO", Func<int, bool>? isActive = null)
        {
            isActive ??= (i) => DataHelper.IsOdd(i);
            var result = new BlockingCollection<DigitalIO>();
            for (int i = 0; i < count; i++)
            {
                var m = i + 1;
                var item = new DigitalIO
                {
                    MappedID = m,
                    Active = isActive(m),
                    Name = $"{name} {m}",
                    Description = $"Test {name} description {m}",
                };

                result.Add(item);
            }

            return result;
        }
    }
}
