/*
 * Resolves configuration items in a GSetConfigurationObject from one string identifier that may
 * hold a number, a GUID or a name. Each lookup tries the typed parse first and falls back to the
 * name only when parsing fails, so a name that itself parses as a number or GUID can never be
 * found by name. The media channel lookups return null when nothing matches, while each
 * Find...ByIdentifier method throws ResourceNotFoundException instead. CheckIfMediaChannelExists
 * uses the same number and GUID rules but also accepts an .h264 file path and never matches by
 * name.
 */
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Business.Core.Exceptions;

namespace SynoTra.Business;

public static class ConfigurationObjectExtensions
{
    /// <summary>
    /// Works over any channel sequence rather than a setup, in the order integer global number,
    /// then GUID, then case-insensitive name: "12" matches GlobalNumber 12, and "Lobby" matches a
    /// channel named "LOBBY". Returns null when nothing matches, and when several channels match,
    /// the first in enumeration order wins.
    /// </summary>
    public static MediaChannelInfoStruct FindMediaChannel(IEnumerable<MediaChannelInfoStruct> channels, string mediaChannel)
    {
        int globalNumber;
         Guid guid;

        if (Int32.TryParse(mediaChannel, out globalNumber))
        {
            return channels.FirstOrDefault(channel => channel.GlobalNumber == globalNumber);
        }
        if (Guid.TryParse(mediaChannel, out guid))
        {
            return channels.FirstOrDefault(channel => channel.MediaChannel == guid);
        }
        return channels.FirstOrDefault(channel => channel.Name.Equals(mediaChannel, StringComparison.InvariantCultureIgnoreCase));
    }
    
    /// <summary>
    /// Same resolution order as the sequence overload but reads setup.MediaChannels; a null setup
    /// yields null instead of throwing, so callers must check the result in every case.
    /// </summary>
    public static MediaChannelInfoStruct FindMediaChannel(this GSetConfigurationObject? setup, string mediaChannel)
    {
        int globalNumber;
         Guid guid;
        if (setup == null)
        {
            return null;
        }

        if (Int32.TryParse(mediaChannel, out globalNumber))
        {
            return setup.MediaChannels.FirstOrDefault(channel => channel.GlobalNumber == globalNumber);
        }
        if (Guid.TryParse(mediaChannel, out guid))
        {
            return setup.MediaChannels.FirstOrDefault(channel => channel.MediaChannel == guid);
        }
        return setup.MediaChannels.FirstOrDefault(channel => channel.Name.Equals(mediaChannel, StringComparison.InvariantCultureIgnoreCase));
    }

    /// <summary>
    /// A GUID string is matched against RegNode, and anything else is compared to Name with
    /// case-sensitive equality, unlike the case-insensitive media channel name match.
    /// </summary>
    public static BehaviouralRule FindBehaviouralRuleByIdentifier(this GSetConfigurationObject setup, string behaviouralRuleIdentifier)
    {
        BehaviouralRule behaviouralRule;

        if (Guid.TryParse(behaviouralRuleIdentifier, out Guid behaviouralRuleID))
        {
            behaviouralRule = setup.BehaviouralRules.FirstOrDefault(x => x.RegNode == behaviouralRuleID);
        }
        else
        {
            behaviouralRule = setup.BehaviouralRules.FirstOrDefault(x => x.Name == behaviouralRuleIdentifier);
        }

        // Callers therefore get either a rule or an exception, never null.
        return behaviouralRule ?? throw new ResourceNotFoundException($"Behavioural rule with identifier {behaviouralRuleIdentifier} could not be found");
    }

    public static BlockingFilter FindBlockingFilterByIdentifier(this GSetConfigurationObject setup, string blockingFiltereIdentifier)
    {
        BlockingFilter blockingFilter;

        if (Guid.TryParse(blockingFiltereIdentifier, out Guid blockingFilterID))
        {
            blockingFilter = setup.BlockingFilters.FirstOrDefault(x => x.RegNode == blockingFilterID);
        }
        else
        {
            blockingFilter = setup.BlockingFilters.FirstOrDefault(x => x.Name == blockingFiltereIdentifier);
        }

        return blockingFilter ?? throw new ResourceNotFoundException($"Blocking filter with identifier {blockingFiltereIdentifier} could not be found");
    }

    public static Cycle FindCycleByIdentifier(this GSetConfigurationObject setup, string cycleIdentifier)
    {
        Cycle cycle;

        // Cycles, timers and tours are keyed by integer ids rather than GUIDs, so "3" looks up
        // CycleID 3 and "Night" looks up the name.
        if (Int32.TryParse(cycleIdentifier, out Int32 cycleID))
        {
            cycle = setup.Cycles.FirstOrDefault(x => x.CycleID == cycleID);
        }
        else
        {
            cycle = setup.Cycles.FirstOrDefault(x => x.Name == cycleIdentifier);
        }

        return cycle ?? throw new ResourceNotFoundException($"Cycle with identifier {cycleIdentifier} could not be found");
    }

    public static Event FindEventByIdentifier(this GSetConfigurationObject setup, string eventIdentifier)
    {
        Event e;

        // The number is compared with the event type id in each event's settings, so "5" returns
        // the first event whose Settings.EventTypeID is 5.
        if (Int32.TryParse(eventIdentifier, out Int32 eventTypeID))
        {
            e = setup.Events.FirstOrDefault(x => x.Settings.EventTypeID == eventTypeID);
        }
        else
        {
            e = setup.Events.FirstOrDefault(x => x.Name == eventIdentifier);
        }

        return e ?? throw new ResourceNotFoundException($"Event with identifier {eventIdentifier} could not be found");
    }

    public static HardwareModule FindHardwareModuleByIdentifier(this GSetConfigurationObject setup, string hardwareModuleIdentifier)
    {
        HardwareModule hardwareModule;

        if (Guid.TryParse(hardwareModuleIdentifier, out Guid hardwareModuleID))
        {
            hardwareModule = setup.HardwareModules.FirstOrDefault(x => x.RegNode == hardwareModuleID);
        }
        else
        {
            hardwareModule = setup.HardwareModules.FirstOrDefault(x => x.Name == hardwareModuleIdentifier);
        }

        return hardwareModule ?? throw new ResourceNotFoundException($"Hardware module with identifier {hardwareModuleIdentifier} could not be found");
    }

    public static Ellevia.GSharedUtilitiesNET.Timer FindTimerByIdentifier(this GSetConfigurationObject setup, string timerIdentifier)
    {
        Ellevia.GSharedUtilitiesNET.Timer timer;

        if (Int32.TryParse(timerIdentifier, out Int32 timerID))
        {
            timer = setup.Timer.FirstOrDefault(x => x.TimerID == timerID);
        }
        else
        {
            timer = setup.Timer.FirstOrDefault(x => x.Name == timerIdentifier);
        }

        return timer ?? throw new ResourceNotFoundException($"Timer with identifier {timerIdentifier} could not be found");
    }

    public static Tour FindTourByIdentifier(this GSetConfigurationObject setup, string tourIdentifier)
    {
        Tour tour;

        if (Int32.TryParse(tourIdentifier, out Int32 tourID))
        {
            tour = setup.Tours.FirstOrDefault(x => x.TourID == tourID);
        }
        else
        {
            tour = setup.Tours.FirstOrDefault(x => x.Name == tourIdentifier);
        }

        return tour ?? throw new ResourceNotFoundException($"Tour with identifier {tourIdentifier} could not be found");
    }

    /// <summary>
    /// Reports existence only and returns false for a null setup; ch must not be null, because it
    /// is searched before any parse is tried.
    /// </summary>
    public static bool CheckIfMediaChannelExists(this GSetConfigurationObject setup, string ch)
    {
        if (setup == null)
        {
            return false;
        }

        // An identifier containing ".h264" anywhere, in any case, is treated as a file path and
        // checked on disk without consulting the setup's channels: "clips/cam1.H264" is true only
        // if that file exists.
        if (ch.Contains(".h264", StringComparison.InvariantCultureIgnoreCase))
        {
            return File.Exists(ch);
        }

        if (Guid.TryParse(ch, out var g))
        {
            return setup.MediaChannels.Any(item => item.MediaChannel == g);
        }

        // Names are not matched here, so an identifier such as "Lobby", which FindMediaChannel
        // would resolve by name, yields false.
        return Int32.TryParse(ch, out var globalChannelId) &&
               setup.MediaChannels.Any(item => item.GlobalNumber == globalChannelId);
    }
}
