using Alvezo.Modules.Feature.Logging.Serilog;
using Alvezo.Shared.Modules.Attributes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Alvezo.Modules.Tests;

public class FeatureSerilogTests
{
    [Fact]
    public async Task SerilogWritesTheLogAsConfigured()
    {
        var logFile = Path.Join(Path.GetTempPath(), $"alvezo-serilog-{Guid.NewGuid():N}.log");
        var port = TestHost.FreePort();
        var builder = TestHost.Create()
            .AddModule<FeatureSerilog>()
            .ConfigureServices(c =>
            {
                Assert.Single(c.ApplicationServices.GetServices<ILoggerProvider>());
                var logger = c.ApplicationServices.GetRequiredService<ILogger<FeatureSerilogTests>>();
                logger.LogWarning("probe {Kind}", "warning");
                logger.LogDebug("probe debug");
            }, PriorityModuleRegisterConfig.Service);
        try
        {
            await TestHost.RunAsync(builder, TestHost.Http(port,
                ("Serilog:MinimumLevel:Default", "Information"),
                ("Serilog:WriteTo:0:Name", "File"),
                ("Serilog:WriteTo:0:Args:path", logFile),
                ("Serilog:WriteTo:0:Args:outputTemplate", "{Level:u3} {Message:lj}{NewLine}")), () => Task.CompletedTask);

            var log = File.ReadAllText(logFile);
            Assert.Contains("WRN probe warning", log);
            Assert.Contains("INF Module Test Host 1.2.3 started: tests", log);
            Assert.DoesNotContain("probe debug", log);
        }
        finally
        {
            File.Delete(logFile);
        }
    }
}
