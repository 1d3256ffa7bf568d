using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;

namespace Alvezo.Shared.Modules.Interfaces;

public static class ServiceRegistrationExtensions
{
    /// <summary>
    /// Adds the controllers of the calling assembly. The host starts with no controller
    /// assemblies, so only the assemblies that call this serve controllers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AddLocalWebApiControllers(this IServiceRegistration registration)
    {
        registration.Services.AddControllers().AddApplicationPart(Assembly.GetCallingAssembly());
    }
}
