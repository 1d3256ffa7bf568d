/*
 * Builds "could not be found" messages for tours, timers, cycles and blocking filters, keyed by
 * ID, name, global number or viewer ID. The GetXNotFoundMessage methods take a raw identifier and
 * choose the ID or the name wording by whether it parses. The tours repository passes these
 * messages to ResourceNotFoundException.
 */
namespace SynoTra.Emulator.Infrastructure.Emulation.Helpers;

public class ExceptionMessageHelper
{
    public static string TourIdNotFoundMessage(int tourID)
    {
        return $"Tour with ID {tourID} could not be found";
    }

    public static string TourNameNotFoundMessage(string tourName)
    {
        return $"Tour with name {tourName} could not be found";
    }

    public static string TourGlobalNoNotFoundMessage(int globalNo)
    {
        return $"Tour on GlobalNo {globalNo} could not be found";
    }

    public static string GetTourNotFoundMessage(string tourIdentifier)
    {
        // An identifier such as "42" gives "Tour with ID 42 could not be found", and "North" gives
        // the name form. A tour name made only of digits therefore gets the ID wording.
        if (!int.TryParse(tourIdentifier, out int tourId))
        {
            return TourNameNotFoundMessage(tourIdentifier);
        }

        return TourIdNotFoundMessage(tourId);
    }

    public static string TimerIdNotFoundMessage(int timerID)
    {
        return $"Timer with ID {timerID} could not be found";
    }

    public static string TimerNameNotFoundMessage(string timerName)
    {
        return $"Timer with name {timerName} could not be found";
    }

    public static string GetTimerNotFoundMessage(string timerIdentifier)
    {
        // Same rule as tours. "7" becomes "Timer with ID 7 could not be found", and any text that
        // does not parse as an int, including an empty string, gets the name wording.
        if (!int.TryParse(timerIdentifier, out int timerID))
        {
            return TimerNameNotFoundMessage(timerIdentifier);
        }

        return TimerIdNotFoundMessage(timerID);
    }

    public static string CycleIdNotFoundMessage(int cycleID)
    {
        return $"Cycle with ID {cycleID} could not be found";
    }

    public static string CycleNameNotFoundMessage(string cycleName)
    {
        return $"Cycle with name {cycleName} could not be found";
    }

    public static string CycleViewerIdNotFoundMessage(int viewerID)
    {
        return $"Cycle on Viewer ID {viewerID} could not be found";
    }

    public static string GetCycleNotFoundMessage(string cycleIdentifier)
    {
        // Only IDs that parse as int get the ID wording. The viewer-ID message is never chosen
        // here.
        if (!int.TryParse(cycleIdentifier, out int cycleId))
        {
            return CycleNameNotFoundMessage(cycleIdentifier);
        }

        return CycleIdNotFoundMessage(cycleId);
    }

    public static string BlockingFilterIdNotFoundMessage(Guid blockingFilterID)
    {
        return $"BlockingFilter with ID {blockingFilterID} could not be found";
    }

    public static string BlockingFilterNameNotFoundMessage(string blockingFilterName)
    {
        return $"BlockingFilter with name {blockingFilterName} could not be found";
    }

    public static string GetBlockingFilterNotFoundMessage(string blockingFilterIdentifier)
    {
        // Blocking filters are keyed by Guid, so the test is Guid.TryParse. Plain numbers such as
        // "5" fail it and get the name wording.
        if (!Guid.TryParse(blockingFilterIdentifier, out Guid blockingFilterId))
        {
            return BlockingFilterNameNotFoundMessage(blockingFilterIdentifier);
        }

        return BlockingFilterIdNotFoundMessage(blockingFilterId);
    }
}
