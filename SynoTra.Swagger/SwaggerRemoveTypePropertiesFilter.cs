/*
 * For a schema generated for exactly T, empties its property list but keeps the schema itself.
 * Derived types do not match, because the comparison uses type equality.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerRemoveTypePropertiesFilter<T> : ISchemaFilter where T : class
    {
        static Type Type { get; } = typeof(T);

        public void Apply(OpenApiSchema schema, SchemaFilterContext context)
        {
            if (context.Type != Type)
                return;

            schema.Properties.Clear();
        }
    }
}
