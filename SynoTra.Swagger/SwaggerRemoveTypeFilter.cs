/*
 * Drops T's schema from the shared schema repository, looking it up by the type's simple name.
 * Nothing happens if no schema has that key, and the removed schema is discarded.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerRemoveTypeFilter<T> : IDocumentFilter where T : class
    {
        static Type Type { get; } = typeof(T);

        public void Apply(OpenApiDocument swaggerDoc, DocumentFilterContext context)
        {
            context.SchemaRepository.Schemas.Remove(Type.Name, out OpenApiSchema schemaToRemove);
        }
    }
}
