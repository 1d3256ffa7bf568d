using Asp.Versioning;

namespace SynoTra;

public partial class Startup
{
    /// <summary>
    /// API versioning as the host registers it: version 1.0 unless a request names another, and
    /// the version substituted into the {version:apiVersion} routes.
    /// </summary>
    private static void ConfigureApiVersioning(IServiceCollection services)
    {
        services.AddApiVersioning(options =>
            {
                options.DefaultApiVersion = new ApiVersion(1, 0);
                options.AssumeDefaultVersionWhenUnspecified = true;
            })
            .AddMvc()
            .AddApiExplorer(options => options.SubstituteApiVersionInUrl = true);
    }
}
