using Alvezo.Shared.Modules.Enumerations;
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;

namespace Alvezo.Shared.Modules.Builder;

public class RequestPipelineBuilder : IRequestPipelineBuilder
{
    private readonly SortedDictionary<PipelinePriority, Action<IApplicationBuilder>> _steps = [];
    private readonly List<Action<IEndpointRouteBuilder>> _endpoints = [];
    private bool _useAuthentication;
    private bool _useAuthorization;

    public bool TryInsert(PipelinePriority priority, Action<IApplicationBuilder> step) => _steps.TryAdd(priority, step);

    public void Insert(PipelinePriority priority, Action<IApplicationBuilder> step)
    {
        if (!TryInsert(priority, step))
        {
            throw new InvalidOperationException($"The pipeline slot {priority} ({(int)priority}) is already taken.");
        }
    }

    public void InsertEndpoint(Action<IEndpointRouteBuilder> endpoints) => _endpoints.Add(endpoints);

    public void UseAuthentication() => _useAuthentication = true;

    public void UseAuthorization() => _useAuthorization = true;

    /// <summary>
    /// Fills the routing, authentication, authorization and endpoint slots that are still free
    /// and applies all steps to the application in slot order.
    /// </summary>
    public void Build(IApplicationBuilder app)
    {
        TryInsert(PipelinePriority.Routing, a => a.UseRouting());
        if (_useAuthentication)
        {
            TryInsert(PipelinePriority.Authentication, a => a.UseAuthentication());
        }
        if (_useAuthorization)
        {
            TryInsert(PipelinePriority.Authorization, a => a.UseAuthorization());
        }
        TryInsert(PipelinePriority.Endpoints, a => a.UseEndpoints(endpoints =>
        {
            endpoints.MapControllers();
            _endpoints.ForEach(map => map(endpoints));
        }));

        foreach (var step in _steps.Values)
        {
            step(app);
        }
    }
}
