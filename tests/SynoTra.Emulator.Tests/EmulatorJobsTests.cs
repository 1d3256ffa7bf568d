using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Wrapper.DBI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Core.Services;
using SynoTra.Business.Models;
using SynoTra.Business.Services;

namespace SynoTra.Emulator.Tests;

/// <summary>
/// One call per job, through the interfaces the program uses.
/// </summary>
[Collection(nameof(EmulatorFixture))]
public class EmulatorJobsTests(EmulatorFixture emulator)
{
    [Fact]
    public void TourStartsAndStopsByItsGlobalNumber()
    {
        var tours = emulator.Get<IToursService>();
        tours.RegisterSubscriber(new Subscriber());

        tours.StartTour(4, 1004);
        var started = tours.FindTourByGlobalNo(1004);
        tours.StopTour(1004);

        Assert.True(started.Running);
        Assert.Equal(GngPlcTourNotificationType.STOP, tours.GetTour(4).TourNotificationType);
    }

    [Fact]
    public void CycleIsPausedThroughItsViewer()
    {
        var cycles = emulator.Get<ICyclesService>();

        cycles.StartCycle("Emulation Cycle 6", 6);
        cycles.ChangeCycleState(6, CycleChangeAction.Pause);

        Assert.Equal(GngPlcCycleNotificationType.Paused, cycles.FindCycleByViewerID(6).CycleNotificationType);
        cycles.StartCycle(6, 6);
        Assert.Equal(GngPlcCycleNotificationType.UnknownToRestart, cycles.GetCycle(6).CycleNotificationType);
    }

    [Fact]
    public void BlockingFilterIsDeactivatedAndActivatedByName()
    {
        var filters = emulator.Get<IBlockingFiltersService>();
        var subscriber = new Subscriber();
        filters.RegisterSubscriber(subscriber);

        filters.DeactivateBlockingFilter("Emulation BlockingFilter 3");
        var deactivated = filters.GetBlockingFilter("Emulation BlockingFilter 3").Active;
        filters.ActivateBlockingFilter(filters.GetBlockingFilter("Emulation BlockingFilter 3").FilterID);

        Assert.False(deactivated);
        Assert.True(filters.GetBlockingFilter("Emulation BlockingFilter 3").Active);
        Assert.Equal(2, subscriber.BlockingFilters.Count);
        Assert.Equal(5, filters.GetBlockingFilters().Count(f => f.Active));
    }

    [Fact]
    public void EventStartedByAnActionGivesThatActionBack()
    {
        var events = emulator.Get<IEventsService>();
        events.StopEvent(1);
        emulator.Get<IActionSender>().SendAction(new StartEvent { TypeID = new() { EventTypeID = 1 }, ForeignKey = 4242 });
        var eventID = emulator.Get<IActionReceiver>().GetEvent(-1).EventHeader.EventID;

        var action = events.GetEventAction(eventID);
        var stopped = new GngPlcEventCommandResult();

        Assert.True(emulator.Get<SynoTra.DBI.Abstractions.IGngServer>().CreatePLC().StopEventByID(eventID, null, ref stopped));
        Assert.Contains("\"ForeignKey\":4242", action);
        Assert.Contains("\"EventTypeID\":1", action);
    }

    [Fact]
    public void EventSearchMatchesAllOfTwoFilters()
    {
        var search = new EventSearchCursorModel
        {
            EventTypeIDs = [2, 3],
            MediaChannelIDs = [2],
            From = DateTimeOffset.UtcNow.AddDays(-1),
            To = DateTimeOffset.UtcNow,
        };

        var found = emulator.Get<IEventsService>().SearchEvents(search);

        Assert.Equal(new long[] { 2 }, found.PagedItems.Select(e => e.EventTypeID));
    }

    [Fact]
    public void EmulatorUsersLogInAndAdministerIt()
    {
        var validation = emulator.Get<IAuthenticationValidationService>();
        var options = Options.Create(new ConnectionOptions());
        var rights = emulator.Get<IUserRightsService>();

        Assert.True(validation.VerifyUser(new AuthenticateRequest { Username = "operator", Password = "operator" }, options));
        Assert.False(validation.VerifyUser(new AuthenticateRequest { Username = "operator", Password = "masterkey" }, options));
        Assert.True(rights.IsAdmin("sysadmin"));
        Assert.True(rights.IsAdmin("operator"));
        Assert.False(rights.IsAdmin("guest"));
    }

    [Fact]
    public void UnknownOrIdleResourcesAreRefused()
    {
        using var scope = emulator.Services.CreateScope();
        using var frames = scope.ServiceProvider.GetRequiredService<ISingleFrameService>();
        var events = emulator.Get<IEventsService>();
        events.StopEvent(4);

        Assert.Throws<ResourceNotFoundException>(() => emulator.Get<ITimersService>().StartTimer(99));
        Assert.Equal(0, frames.Read(99, new SnapshotParams(), CancellationToken.None));
        Assert.False(events.StopEvent(4).ApiResult);
    }

    [Fact]
    public void ConnectChecksTheEmulatorCredentials()
    {
        using var own = new EmulatorFixture();
        var connection = own.Get<IServerConnection>();

        Assert.Equal(GngServerConnectResult.WC_CONNECT_ERR, connection.Connect("localhost", "sysadmin", "secret"));
        Assert.False(connection.IsConnected());
        Assert.Equal(GngServerConnectResult.NONE, connection.Connect("localhost", "operator", "operator"));
        Assert.True(connection.IsConnected());
    }

    private sealed class Subscriber : IToursSubscriber, IBlockingFiltersSubscriber
    {
        public List<BlockingFilterData> BlockingFilters { get; } = [];

        public Task NotifyNewTourDataAsync(GngPlcTourData tourData) => Task.CompletedTask;

        public Task NotifyNewBlockingFilterDataAsync(BlockingFilterData blockingFilterData)
        {
            BlockingFilters.Add(blockingFilterData);
            return Task.CompletedTask;
        }
    }
}
