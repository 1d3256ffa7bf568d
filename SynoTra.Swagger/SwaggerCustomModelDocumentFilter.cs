/*
 * Asks the schema generator for T's schema only for its effect on the shared schema repository, so
 * T can be listed even when no endpoint uses it; the returned schema is discarded.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerCustomModelDocumentFilter<T> : IDocumentFilter where T : class
    {
        public void Apply(OpenApiDocument openapiDoc, DocumentFilterContext context)
        {
            context.SchemaGenerator.GenerateSchema(typeof(T), context.SchemaRepository);
        }
    }
}
