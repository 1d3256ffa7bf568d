/*
 * Schema filter bound to a base class TBase. It caches typeof(TBase) once per closed generic type
 * and returns early for any schema whose type is not exactly TBase.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerRemoveBaseClassPropertiesFromDerivedTypesFilter<TBase> : ISchemaFilter where TBase : class
    {
        static Type BaseType { get; } = typeof(TBase);

        public void Apply(OpenApiSchema schema, SchemaFilterContext context)
        {
            if (context.Type != BaseType)
                return;
        }
    }
}
