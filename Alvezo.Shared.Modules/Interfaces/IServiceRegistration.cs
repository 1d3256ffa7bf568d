using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Alvezo.Shared.Modules.Interfaces;

public interface IServiceRegistration
{
    IServiceCollection Services { get; }

    IConfiguration Configuration { get; }
}

public interface IServiceConfiguration
{
    IRequestPipelineBuilder RequestPipeline { get; }

    IServiceProvider ApplicationServices { get; }
}
