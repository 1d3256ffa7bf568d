/*
 * Finds an attribute on the action behind a document path. The path key is matched against each
 * API description's relative path, ignoring slashes and case. The first matching description's
 * endpoint metadata is then searched for the first instance of TAttribute.
 */
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public static class SwaggerApiDescriptionsExtensions
    {
        public static bool TryGetAttribute<TAttribute>(this KeyValuePair<string, OpenApiPathItem> path, DocumentFilterContext context, out TAttribute attribute)
            where TAttribute : Attribute
        {
            // Only the first matching description is consulted, so for a path served by several
            // HTTP methods the attribute is read from one action.
            var apiDescription = context.ApiDescriptions.FirstOrDefault(x => ComparePath(x.RelativePath, path.Key));

            attribute = (TAttribute)(apiDescription?.ActionDescriptor?.EndpointMetadata?.FirstOrDefault(x => x is TAttribute));

            return attribute is not null;
        }

        static bool ComparePath(string first, string second)
        {
            // Removing every slash lets "/api/items/{id}" and "api/items/{id}" both compare as
            // "apiitems{id}".
            return string.Equals(first.Replace("/", string.Empty), second.Replace("/", string.Empty), StringComparison.OrdinalIgnoreCase);
        }
    }
}
