/*
 * Collects every tag used by any operation into the document's top-level tag list, keeping one tag
 * per name.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerGlobalTagFilter : IDocumentFilter
    {
        public void Apply(OpenApiDocument swaggerDoc, DocumentFilterContext context)
        {
            foreach(var path in swaggerDoc.Paths)
            {
                foreach(var operation in path.Value.Operations)
                {
                    // GroupBy keeps the first tag of each name, so a tag already on the document
                    // wins over an operation tag with the same name, and order follows first
                    // appearance. A document with no operations keeps its tags as they are.
                    var tags = swaggerDoc.Tags.Concat(operation.Value.Tags).GroupBy(tag => tag.Name).Select(grp => grp.First());
                    swaggerDoc.Tags = tags.ToList();
                }
            }
        }
    }
}
