// Stand-in for Saunter's options (Saunter.AsyncApiOptions): where to look for annotated hubs, the
// named documents and the routes of the documents and their UI pages.
using Saunter.AsyncApiSchema.v2;

namespace Saunter;

public class AsyncApiOptions
{
    /// <summary>
    /// The assemblies of these types are searched for classes marked with [AsyncApi].
    /// </summary>
    public IEnumerable<Type> AssemblyMarkerTypes { get; set; } = Array.Empty<Type>();

    public AsyncApiMiddlewareOptions Middleware { get; } = new();

    internal Dictionary<string, Action<AsyncApiDocument>> NamedApis { get; } = new();
}

public class AsyncApiMiddlewareOptions
{
    /// <summary>
    /// Route of a document; {document} is the name given to ConfigureNamedAsyncApi.
    /// </summary>
    public string Route { get; set; } = "/asyncapi/{document}/asyncapi.json";

    public string UiBaseRoute { get; set; } = "/asyncapi/{document}/ui/";

    public string UiTitle { get; set; } = "AsyncAPI";
}
