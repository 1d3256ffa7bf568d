using Alvezo.Modules.Enumerations;
using Alvezo.Modules.Feature.SystemService;

namespace Alvezo.Modules.Tests;

/// <summary>FeatureSystemServiceTests start this assembly as a program: a host with FeatureSystemService that runs for two seconds.</summary>
public static class Program
{
    public static Task Main(string[] args) =>
        TestHost.Create(args).AddModule<FeatureSystemService>().Run(TerminationBehavior.SystemExit, ModuleRunType.FixedConfigFile, 2000);
}
