namespace Alvezo.Shared.Modules.Enumerations;

/// <summary>
/// Slots of the request pipeline, run from low to high. The gaps leave room for Before(n).
/// </summary>
public enum PipelinePriority
{
    ErrorHandling = 1000,
    StaticWebResources = 3000,
    Swagger = 3500,
    Routing = 4000,
    Authentication = 5000,
    Authorization = 6000,
    Other = 7000,
    Endpoints = 8000,
    Last = 10000,
}

public static class PipelinePriorityExtensions
{
    /// <summary>The slot <paramref name="steps"/> places ahead of <paramref name="priority"/>.</summary>
    public static PipelinePriority Before(this PipelinePriority priority, int steps = 1) => priority - steps;
}
