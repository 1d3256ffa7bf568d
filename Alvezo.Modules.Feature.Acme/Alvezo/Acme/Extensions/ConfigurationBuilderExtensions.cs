using Alvezo.Shared.Modules.Environment.Paths;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Alvezo.Acme.Extensions
{
    public static class ConfigurationBuilderExtensions
    {
        /// <summary>
        /// Adds appsettings.json and appsettings.{DOTNET_ENVIRONMENT}.json from the program's folder
        /// (both optional) and logs which of them were found.
        /// </summary>
        public static IConfigurationBuilder AddDefaultJsonConfigurations(this IConfigurationBuilder builder, ILogger logger)
        {
            var files = new List<string> { "appsettings.json" };
            if (System.Environment.GetEnvironmentVariable("DOTNET_ENVIRONMENT") is string environment)
                files.Add($"appsettings.{environment}.json");

            foreach (var file in files)
            {
                var path = Path.Combine(ApplicationPaths.BaseDirectory, file);
                logger.LogInformation("Configuration {path} found: {found}", path, File.Exists(path));
                builder.AddJsonFile(path, optional: true);
            }
            return builder;
        }
    }
}
