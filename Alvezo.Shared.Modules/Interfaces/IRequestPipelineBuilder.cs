using Alvezo.Shared.Modules.Enumerations;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;

namespace Alvezo.Shared.Modules.Interfaces;

/// <summary>
/// Collects the request pipeline in slots; the steps run in the order of their PipelinePriority.
/// Each slot holds one step.
/// </summary>
public interface IRequestPipelineBuilder
{
    /// <summary>Puts the step into the slot; false when the slot is already taken.</summary>
    bool TryInsert(PipelinePriority priority, Action<IApplicationBuilder> step);

    /// <summary>Puts the step into the slot; throws when the slot is already taken.</summary>
    void Insert(PipelinePriority priority, Action<IApplicationBuilder> step);

    /// <summary>Maps endpoints in the endpoints slot, beside the controllers.</summary>
    void InsertEndpoint(Action<IEndpointRouteBuilder> endpoints);

    void UseAuthentication();

    void UseAuthorization();
}
