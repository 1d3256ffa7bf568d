using Alvezo.Acme.Modules;
using Alvezo.Modules.Attributes;
using Alvezo.Modules.Enumerations;
using Alvezo.Shared.Modules.Ports;
using Microsoft.Extensions.Logging;

namespace Alvezo.Modules.Feature.Acme.Tests;

/// <summary>
/// The program's start (010 Program.Main) with the ACME module, for the command-line tests. Its
/// console logger is flushed before the process ends, so no printed line is lost.
/// </summary>
internal class Program(ILoggerFactory logging) : IDefaultLogger
{
    public ILogger<T> GetUninitializedFrameworkLogger<T>() => logging.CreateLogger<T>();

    private static async Task Main(string[] args)
    {
        using var logging = LoggerFactory.Create(builder => builder.AddSimpleConsole());
        await ModuleBuilder.CreateDefaultWeb(new ProductVersionInfo(new ProductName("Acme Test"), new ProductVersion("1.0"), new DefaultApiVersion("1.0"), new AppDescription("tests")), args, new Program(logging))
            .AddModule<FeatureAcme>()
            .Run(TerminationBehavior.ReturnToCaller, ModuleRunType.FixedConfigFile, 1000);
    }
}
