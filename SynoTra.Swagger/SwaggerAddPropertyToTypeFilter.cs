/*
 * Adds one property to the schema of exactly TToExtend. The property's name comes from the
 * constructor argument and its schema is generated for TNewProperty. Schemas of other types,
 * including subclasses of TToExtend, are left untouched.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerAddPropertyToTypeFilter<TToExtend, TNewProperty> : ISchemaFilter
    {
        private readonly string _propertyName;

        public SwaggerAddPropertyToTypeFilter(string propertyName)
        {
            // Blank or whitespace-only names are rejected here, so an empty key never reaches the
            // schema's property map.
            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentException("'propertyName' cannot be null or empty.", nameof(propertyName));
            }
            _propertyName = propertyName;
        }

        public void Apply(OpenApiSchema schema, SchemaFilterContext context)
        {
            if (context.Type == typeof(TToExtend))
            {
                var propertySchema = context.SchemaGenerator.GenerateSchema(typeof(TNewProperty), context.SchemaRepository);

                // Add, unlike assigning through the indexer, fails when the schema already has a
                // property of that name.
                schema.Properties.Add(_propertyName, propertySchema);
            }
        }
    }
}
