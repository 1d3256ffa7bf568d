namespace Alvezo.Shared.Modules.Interfaces;

/// <summary>
/// A module added with ModuleBuilder.AddModule; InitializeModule runs once when it is added.
/// </summary>
public interface IMainBase
{
    static abstract void InitializeModule(IModuleInitialization init);
}
