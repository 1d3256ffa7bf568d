/*
 * Reorders the document's paths by the order attribute found on each path's action. Paths without
 * the attribute get int.MaxValue, so they sort after all marked ones.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerOperationsOrderingFilter : IDocumentFilter
    {
        public void Apply(OpenApiDocument openApiDoc, DocumentFilterContext context)
        {
            // Each path is copied with its key before Clear, so the collection can be rebuilt from
            // this snapshot.
            var openApiPaths = new Dictionary<KeyValuePair<string, OpenApiPathItem>, int>();

            foreach (var path in openApiDoc.Paths)
            {
                bool isFound = path.TryGetAttribute<SwaggerOperationOrderAttribute>(context, out var attribute);

                int order = attribute?.Order ?? int.MaxValue;

                openApiPaths.Add(path, order);
            }

            openApiDoc.Paths.Clear();

            // OrderBy is stable, so paths with equal order, including all unmarked ones, keep
            // their original relative order. For example, paths with orders 2, none and 1 come out
            // as 1, 2, none.
            foreach (var kvp in openApiPaths.OrderBy(x => x.Value))
                openApiDoc.Paths.Add(kvp.Key.Key, kvp.Key.Value);
        }
    }
}
