using System.Net;
using Alvezo.Modules.Enumerations;
using Alvezo.Shared.Modules.Attributes;
using Alvezo.Shared.Modules.Builder;
using Alvezo.Shared.Modules.Enumerations;
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;

namespace Alvezo.Modules.Tests;

public record Marker(string Name);

[ApiController]
[Route("api/{version:apiVersion}/probe")]
public class ProbeController(Marker marker) : ControllerBase
{
    [HttpGet]
    public string Get() => marker.Name;

    [HttpGet("on"), FeatureToggle("ProbeOn")]
    public string On() => "on";

    [HttpGet("off"), FeatureToggle("ProbeOff")]
    public string Off() => "off";
}

public class ModuleBuilderTests
{
    private static readonly List<string> Calls = [];

    private class ProbeModule : IMainBase
    {
        public static void InitializeModule(IModuleInitialization init)
        {
            Calls.Add("init");
            init.RegisterServices(r =>
            {
                Calls.Add("module services");
                r.Services.AddSingleton(new Marker("from module"));
            });
            init.ConfigureServices(c => c.RequestPipeline.Insert(PipelinePriority.Other, Step("other")));
        }
    }

    private static Action<IApplicationBuilder> Step(string name) => app => app.Use((context, next) =>
    {
        context.Response.Headers.Append("X-Step", name);
        return next(context);
    });

    private static async Task RunProbeHost(Func<HttpClient, Task> requests)
    {
        Calls.Clear();
        var port = TestHost.FreePort();
        var builder = TestHost.Create()
            .RegisterServices(r =>
            {
                Calls.Add("app services");
                r.AddLocalWebApiControllers();
            }, PriorityModuleRegisterConfig.Service)
            .ConfigureServices(c =>
            {
                c.RequestPipeline.TryInsert(PipelinePriority.Other.Before(99), Step("license"));
                c.RequestPipeline.TryInsert(PipelinePriority.ErrorHandling.Before(), Step("errors"));
            }, PriorityModuleRegisterConfig.Service)
            .AddModule<ProbeModule>();
        using var client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };
        await TestHost.RunAsync(builder, TestHost.Http(port, ("FeatureToggles:ProbeOn", "true")), () => requests(client));
    }

    [Fact]
    public async Task AddedModuleIsInitialisedRegistersServicesAndPipelineStepsInPriorityOrder()
    {
        await RunProbeHost(async client =>
        {
            var response = await client.GetAsync("/api/1/probe");
            Assert.Equal("from module", await response.Content.ReadAsStringAsync());
            Assert.Equal(["errors", "license", "other"], response.Headers.GetValues("X-Step"));
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/api/2/probe")).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/swagger/index.html")).StatusCode);
        });
        Assert.Equal(["init", "module services", "app services"], Calls);
    }

    [Fact]
    public async Task FeatureToggleAnswersNotFoundUnlessSwitchedOn()
    {
        await RunProbeHost(async client =>
        {
            Assert.Equal("on", await client.GetStringAsync("/api/1/probe/on"));
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/api/1/probe/off")).StatusCode);
        });
    }

    [Fact]
    public void PipelineSlotHoldsOneStep()
    {
        var pipeline = new RequestPipelineBuilder();
        Assert.True(pipeline.TryInsert(PipelinePriority.Last, _ => { }));
        Assert.False(pipeline.TryInsert(PipelinePriority.Last, _ => { }));
        Assert.Throws<InvalidOperationException>(() => pipeline.Insert(PipelinePriority.Last, _ => { }));
    }

    private class EntryModule(IServiceProvider services) : IMainEntry
    {
        public static CommandLineParseResult Result;
        public static Marker? Seen;

        public static void InitializeModule(IModuleInitialization init) =>
            init.RegisterServices(r => r.Services.AddSingleton(new Marker("entry")));

        public static CommandLineParseResult ParseCommandLine(IModuleInitializationBase init) => Result;

        public Task MainAsync(CancellationToken token = default)
        {
            Seen = services.GetService<Marker>();
            return Task.CompletedTask;
        }
    }

    [Fact]
    public async Task EntryModuleHandlingTheCommandLineKeepsTheHostFromStarting()
    {
        EntryModule.Result = CommandLineParseResult.SuccesNoInteractiveMode;
        await TestHost.Create().AddModule<EntryModule>().Run(TerminationBehavior.ReturnToCaller, ModuleRunType.FixedConfigFile, 10_000);
        Assert.Null(EntryModule.Seen);

        EntryModule.Result = CommandLineParseResult.NoSpecificCommandLine;
        var port = TestHost.FreePort();
        await TestHost.RunAsync(TestHost.Create().AddModule<EntryModule>(), TestHost.Http(port), () => Task.CompletedTask);
        Assert.Equal("entry", EntryModule.Seen?.Name);
    }
}
