/*
 * Declares an event history with index and count properties, Send to append and Receive by index,
 * plus event factories.
 */
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Business.Core.Models;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationEventRepository
{
    long CurrentIndex { get; }

    long EventsCount { get; }

    long FirstIndex { get; }

    void Send(Event e);
    EventAndIndex Receive(long index);

    Event CreateEvent(int index);
    Event CreateDefaultEvent();

    void AddDefaultEventsToHistory();
}
