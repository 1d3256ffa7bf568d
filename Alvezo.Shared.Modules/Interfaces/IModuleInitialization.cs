namespace Alvezo.Shared.Modules.Interfaces;

public interface IModuleInitializationBase
{
    /// <summary>Returns a framework interface that exists before the host (e.g. IDefaultLogger).</summary>
    T GetRequiredDefaultInterface<T>() where T : class;
}

public interface IModuleInitialization : IModuleInitializationBase
{
    /// <summary>Called while the host registers its services.</summary>
    void RegisterServices(Action<IServiceRegistration> register);

    /// <summary>Called while the request pipeline is built.</summary>
    void ConfigureServices(Action<IServiceConfiguration> configure);
}
