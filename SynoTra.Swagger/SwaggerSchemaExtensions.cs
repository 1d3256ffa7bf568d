/*
 * Helpers that the filters use to set property descriptions on a schema and to look up the schema
 * registered for a CLR type.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public static class SwaggerSchemaExtensions
    {
        public static void UpdateDescriptions(this OpenApiSchema schema, Dictionary<string, string> dictionary)
        {
            foreach(var kvp in dictionary)
            {
                // Keys that the schema lacks are skipped without error, so a table may name more
                // properties than the schema has.
                UpdateDescription(schema, kvp.Key, kvp.Value);
            }
        }

        public static void UpdateDescription(this OpenApiSchema schema, string propertyName, string description, bool ignoreCase = true)
        {
            // With the default ignoreCase, "ChannelID" matches a property "channelId"; the first
            // matching key in enumeration order is updated.
            var itemToUpdate = schema.Properties.FirstOrDefault(x => x.Key.Equals(propertyName, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
            // A missing property yields a default pair whose Value is null.
            if (itemToUpdate.Value == null)
                return;
            
            itemToUpdate.Value.Description = description;
        }

        public static OpenApiSchema? FindSchema<T>(this SchemaRepository schemaRepository)
        {
            // Returns whatever TryLookupByType yields for typeof(T), or null when the repository
            // has no entry for that type.
            if(schemaRepository.TryLookupByType(typeof(T), out var result))
                return result;

            return null;
        }
    }
}
