using Alvezo.Modules.Attributes;

namespace Alvezo.Modules;

/// <summary>What the program tells about itself: name, version, default API version, description.</summary>
public record ProductVersionInfo(ProductName ProductName, ProductVersion ProductVersion, DefaultApiVersion DefaultApiVersion, AppDescription AppDescription);
