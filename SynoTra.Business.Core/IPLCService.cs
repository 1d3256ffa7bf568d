namespace SynoTra.Business.Core;

/// <summary>
/// All control-logic (PLC) services of one server in one: events, blocking filters, timers, cycles,
/// tours and actions. Registering another implementation replaces all six services at once.
/// </summary>
public interface IPLCService : IEventsService, IBlockingFiltersService, ITimersService, ICyclesService, IToursService, IActionsService
{
}
