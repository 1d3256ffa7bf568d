/*
 * Numbers the event-data fields 0 to 21 in a long-backed enum: identifiers, time and kind first,
 * then four Int32, four Int64, two Double, two time and four string slots, and the data field
 * last.
 */
namespace SynoTra.Emulator.Infrastructure.Fakes;

internal enum FakesEventDataFieldIndexes : long
{
    EventDataID = 0,
    EventID = 1,
    EventTypeID = 2,
    EventDataTime = 3,
    EventDataKind = 4,
    EventInt32_A = 5,
    EventInt32_B = 6,
    EventInt32_C = 7,
    EventInt32_D = 8,
    EventInt64_A = 9,
    EventInt64_B = 10,
    EventInt64_C = 11,
    EventInt64_D = 12,
    EventDouble_A = 13,
    EventDouble_B = 14,
    EventTime_A = 15,
    EventTime_B = 16,
    EventString_A = 17,
    EventString_B = 18,
    EventString_C = 19,
    EventString_D = 20,
    EventData = 21
}
