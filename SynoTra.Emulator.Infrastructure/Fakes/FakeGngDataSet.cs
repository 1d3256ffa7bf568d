/*
 * Stands in for a database data set by serving event headers and event data held in memory. Tests
 * fill the two lists through AddEvent and AddEventData and can read them back through Events and
 * EventData. SetSQLStatement only records the statement text, and Open and Close do nothing, so
 * any order of these calls is accepted. FieldByName turns a table-qualified column name into a
 * GngSQLFieldDef that carries a field index. It first checks which table the name belongs to and
 * then hands it to that table's mapping method.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure.Fakes.Extensions;

namespace SynoTra.Emulator.Infrastructure.Fakes;

/// <summary>
/// Overrides the CGngDataSet members used here with in-memory behaviour.
/// </summary>
public class FakeGngDataSet : CGngDataSet
{
    /// <summary>
    /// Header rows in the order they were added. Duplicates are kept and nothing ever removes
    /// entries.
    /// </summary>
    private readonly List<EventHeader> _events = new();
    /// <summary>
    /// Event data rows kept in the same way as _events, with no link to them enforced here.
    /// </summary>
    private readonly List<EventDataSet> _eventDataSet = new();

    /// <summary>
    /// Exposes the list itself rather than a copy, so rows added later also appear through this
    /// view.
    /// </summary>
    internal IReadOnlyCollection<EventHeader> Events => _events;

    internal IReadOnlyCollection<EventDataSet> EventData => _eventDataSet;

    /// <summary>
    /// Holds the last statement passed to SetSQLStatement, or an empty string if none was set. The
    /// fake never parses or runs it.
    /// </summary>
    public string SQLStatement { get; private set; } = string.Empty;

    /// <summary>
    /// Appends the rows in order. A null sequence makes AddRange throw ArgumentNullException.
    /// </summary>
    public void AddEvent(IEnumerable<EventHeader> e) => _events.AddRange(e);

    public void AddEventData(IEnumerable<EventDataSet> e)
        => _eventDataSet.AddRange(e);

    /// <summary>
    /// Each call overwrites the previous statement, so only the latest one is kept.
    /// </summary>
    public override void SetSQLStatement(string sqlStatement)
        => SQLStatement = sqlStatement;

    /// <summary>
    /// Connection and query state are not modelled, so opening needs no preparation.
    /// </summary>
    public override void Open()
    {
    }

    public override void Close()
    {
    }

    /// <summary>
    /// Maps an Events column name to a fresh GngSQLFieldDef whose index comes from
    /// FakesEventFieldIndexes. A new object is returned on every call, so callers never share one.
    /// </summary>
    private static GngSQLFieldDef EventsFieldByName(string tableOrQualifiedFieldName)
    {
        var result = new GngSQLFieldDef();
        // Matching is exact and case-sensitive. "Events.EventTypeId" is the only Events name with
        // inner capitals, so "Events.Eventtypeid" would reach the default branch.
        switch (tableOrQualifiedFieldName)
        {
            case "Events.EventTypeId":
                result.SetFieldIndex((long)FakesEventFieldIndexes.EventTypeID);
                break;

            case "Events.Eventid":
                result.SetFieldIndex((long)FakesEventFieldIndexes.EventId);
                break;

            case "Events.Foreignkey":
                result.SetFieldIndex((long)FakesEventFieldIndexes.ForeignKey);
                break;

            case "Events.Stophintid":
                result.SetFieldIndex((long)FakesEventFieldIndexes.StopHintID);
                break;

            case "Events.Stoptime":
                result.SetFieldIndex((long)FakesEventFieldIndexes.StopTime);
                break;

            case "Events.Starttime":
                result.SetFieldIndex((long)FakesEventFieldIndexes.StartTime);
                break;

            case "Events.Prehisttime":
                result.SetFieldIndex((long)FakesEventFieldIndexes.PreHistoryTime);
                break;

            case "Events.Mediachannels":
                result.SetFieldIndex((long)FakesEventFieldIndexes.MediaChannels);
                break;

            // FieldByName only forwards Events names, so this branch is reached only when this
            // method is called directly with another name.
            default:
                throw new ArgumentException("No field definition for " + tableOrQualifiedFieldName);
        }

        return result;
    }

    /// <summary>
    /// Maps each Eventdata column name to its FakesEventDataFieldIndexes entry, in the same way as
    /// EventsFieldByName.
    /// </summary>
    private static GngSQLFieldDef EventDataFieldByName(string tableOrQualifiedFieldName)
    {
        var result = new GngSQLFieldDef();
        switch (tableOrQualifiedFieldName)
        {
            case "Eventdata.Eventdataid":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventDataID);
                break;

            case "Eventdata.Eventid":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventID);
                break;

            case "Eventdata.Eventtypeid":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventTypeID);
                break;

            case "Eventdata.Eventdatatime":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventDataTime);
                break;

            case "Eventdata.Eventdatakind":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventDataKind);
                break;

            case "Eventdata.Eventint32_a":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt32_A);
                break;

            case "Eventdata.Eventint32_b":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt32_B);
                break;

            case "Eventdata.Eventint32_c":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt32_C);
                break;

            case "Eventdata.Eventint32_d":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt32_D);
                break;

            case "Eventdata.Eventint64_a":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt64_A);
                break;

            case "Eventdata.Eventint64_b":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt64_B);
                break;

            case "Eventdata.Eventint64_c":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt64_C);
                break;

            case "Eventdata.Eventint64_d":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventInt64_D);
                break;

            case "Eventdata.Eventdouble_a":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventDouble_A);
                break;

            case "Eventdata.Eventdouble_b":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventDouble_B);
                break;

            case "Eventdata.Eventtime_a":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventTime_A);
                break;

            case "Eventdata.Eventtime_b":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventTime_B);
                break;

            case "Eventdata.Eventstring_a":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventString_A);
                break;

            case "Eventdata.Eventstring_b":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventString_B);
                break;

            case "Eventdata.Eventstring_c":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventString_C);
                break;

            case "Eventdata.Eventstring_d":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventString_D);
                break;

            case "Eventdata.Eventdata":
                result.SetFieldIndex((long)FakesEventDataFieldIndexes.EventData);
                break;

            // Unreachable through FieldByName, whose list holds the same names as the cases above.
            default:
                throw new ArgumentException("No field definition for " + tableOrQualifiedFieldName);
        }

        return result;
    }

    /// <summary>
    /// Routes a name to the mapping method for its table. For example, "Eventdata.Eventint64_b"
    /// matches the second pattern and gets the EventInt64_B index from EventDataFieldByName. A name
    /// in neither list, or a known name in other letter case, throws ArgumentException here before
    /// any helper runs.
    /// </summary>
    public override GngSQLFieldDef FieldByName(string tableOrQualifiedFieldName)
    {
        // Each name listed here must also have a case in the matching helper. Otherwise the helper
        // throws even though the name looks supported at this level.
        return tableOrQualifiedFieldName switch
        {
            "Events.EventTypeId"
                or "Events.Prehisttime"
                or "Events.Eventid"
                or "Events.Foreignkey"
                or "Events.Stophintid"
                or "Events.Stoptime"
                or "Events.Starttime"
                or "Events.Mediachannels" => EventsFieldByName(tableOrQualifiedFieldName),

            "Eventdata.Eventid"
                or "Eventdata.Eventdataid"
                or "Eventdata.Eventtypeid"
                or "Eventdata.Eventtime_a"
                or "Eventdata.Eventtime_b"
                or "Eventdata.Eventdatatime"
                or "Eventdata.Eventdatakind"
                or "Eventdata.Eventstring_d"
                or "Eventdata.Eventdouble_a"
                or "Eventdata.Eventstring_a"
                or "Eventdata.Eventdouble_b"
                or "Eventdata.Eventstring_b"
                or "Eventdata.Eventstring_c"
                or "Eventdata.Eventint32_a"
                or "Eventdata.Eventint64_a"
                or "Eventdata.Eventint32_b"
                or "Eventdata.Eventint64_b"
                or "Eventdata.Eventint32_c"
                or "Eventdata.Eventint64_c"
                or "Eventdata.Eventint32_d"
                or "Eventdata.Eventint64_d"
                or "Eventdata.Eventdata" => EventDataFieldByName(tableOrQualifiedFieldName),

            _ => throw new ArgumentException("No field definition for " + tableOrQualifiedFieldName)
        };
    }
}
