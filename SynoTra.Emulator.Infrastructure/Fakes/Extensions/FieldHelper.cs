/*
 * Static helpers that reach non-public instance fields by reflection, unwrap nullable structs, and
 * pull time bounds and id lists out of SQL query text by plain string splitting rather than by
 * parsing SQL.
 */
using System.Reflection;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Fakes.Extensions;

public static class FieldHelper
{
    /// <summary>
    /// The lookup uses the runtime type of eventData, not T, and private fields declared only on a
    /// base class are not found; a missing field throws NullReferenceException whose message names
    /// the field.
    /// </summary>
    public static FieldInfo GetField<T>(T eventData, string fieldName) where T : class
    {
        return eventData.GetType()
                       .GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance) ??
               throw new NullReferenceException($"eventData.{fieldName}");
    }

    /// <summary>
    /// A null value throws ArgumentException carrying errorMessage instead of
    /// InvalidOperationException.
    /// </summary>
    public static T GetValue<T>(this T? value, string errorMessage) where T : struct
    {
        if (value is null)
        {
            throw new ArgumentException(errorMessage);
        }

        return value.Value;
    }
    
    /// <summary>
    /// The text must match the format exactly, with a comma before the three millisecond digits;
    /// the result always has a zero offset.
    /// </summary>
    public static DateTimeOffset ParseDateTime(this string sqlString)
    {
        return new DateTimeOffset(
            DateTime.ParseExact(sqlString, "yyyy/MM/dd HH:mm:ss,fff", null, System.Globalization.DateTimeStyles.None), 
            TimeSpan.Zero);
    }
    
    /// <summary>
    /// Both bounds are inclusive.
    /// </summary>
    public static bool DateTimeInRange(this DateTimeOffset time, DateTimeOffset from, DateTimeOffset to)
    {
        return time >= from && time <= to;
    }
    
    /// <summary>
    /// For source "T" and text containing Utc(T) between ("a", "b"), the part up to the first ")"
    /// loses its quotes and splits on ", ", giving ["a", "b"]; without that marker the result is
    /// null.
    /// </summary>
    public static string[]? GetTimeSplit(this string sqlQuery, string source)
    {
        string? data = sqlQuery.Split($"Utc({source}) between (", StringSplitOptions.None).ElementAtOrDefault(1);
        
        return data?.Split(")", StringSplitOptions.None)[0]
            .Replace("\"", "")
            .Split(", ");
    }
    
    /// <summary>
    /// Reads the comma-separated list after "source in (", else the one id after "source=" (in any
    /// case). Returns null when both markers are missing. A value that is not a number makes
    /// long.Parse throw.
    /// </summary>
    public static List<long>? GetIdsFromQuery(this string sqlQuery, string source)
    {
        var idsString = sqlQuery.Split($"{source} in (", StringSplitOptions.None).ElementAtOrDefault(1)?.Split(")", StringSplitOptions.None)[0];
        var equals = sqlQuery.IndexOf($"{source}=", StringComparison.OrdinalIgnoreCase);
        // The "in (" list wins when both forms are present; otherwise the id runs from just past
        // the "=" to the next space, so "EventID=42 and x" gives "42".
        idsString ??= equals < 0 ? null : sqlQuery[(equals + source.Length + 1)..].Split(' ')[0];

        return idsString?.Split(", ")
            .Select(x => long.Parse(x))
            .ToList();
    }
}
