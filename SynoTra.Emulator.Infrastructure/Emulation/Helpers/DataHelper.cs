using System.Text;
using Newtonsoft.Json;

namespace SynoTra.Emulator.Infrastructure.Emulation.Helpers;

public static class DataHelper
{
    /// <summary>
    /// Clamps value into [min, max]; for example (15, 0, 10) gives 10 and (-3, 0, 10) gives 0. If
    /// min exceeds max, min wins.
    /// </summary>
    public static int GetValueWithMinMaxVaidation(this int value, int min, int max)
    {
        return (value > min) ? ((value < max) ? value : max) : min;
    }

    /// <summary>
    /// Returns true when the value was odd, otherwise false.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool IsOdd(this int value)
    {
        // Masking the low bit also works for negatives, where value % 2 would give -1.
        return (value & 1) == 1;
    }

    /// <summary>
    /// Returns true when the value was even, otherwise false
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool IsEven(this int value)
    {
        return (value & 1) == 0;
    }

    public static byte[] SerializeObject<T>(T value)
    {
        return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
    }

    /// <summary>
    /// Converts comma-separated ids to a list of long values
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public static List<long> ConvertIdsToList(string ids)
    {
        // Entries are not trimmed or skipped, so an empty entry or a non-numeric one makes
        // long.Parse throw.
        return ids.Split(",").Select(i => long.Parse(i)).ToList();
    }

    public static T CreateEmptyInstance<T>(Type type)
        where T : class
    {
        // Passing true lets a non-public parameterless constructor be used; a type that does not
        // cast to T raises the NullReferenceException.
        return
            (Activator.CreateInstance(type, true) as T)
            ?? throw new NullReferenceException((type?.Name ?? "empty type") + " creation failed");
    }
}
