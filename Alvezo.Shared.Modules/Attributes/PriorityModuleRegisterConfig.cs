namespace Alvezo.Shared.Modules.Attributes;

/// <summary>
/// Order of the registration and configuration callbacks: the framework's defaults, then the
/// modules (features), then the application's services.
/// </summary>
public enum PriorityModuleRegisterConfig
{
    Framework,
    Feature,
    Service,
}
