/*
 * Binds a model of type T by reading the whole request body as text and deserializing it with
 * System.Text.Json web defaults, with trailing commas allowed.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.Text.Json;

namespace SynoTra.Extensions
{
    public class EmptyBodyModelBinder<T> : IModelBinder
    {
        private JsonSerializerOptions _jsonSerializerOptions = new(JsonSerializerDefaults.Web)
        {
            AllowTrailingCommas = true
        };

        public async Task BindModelAsync(ModelBindingContext bindingContext)
        {
            var bodyStream = bindingContext.HttpContext.Request.Body;

            // Use StreamReader for async read
            using var reader = new StreamReader(bodyStream);
            var bodyAsText = await reader.ReadToEndAsync();

            T? model;
            try
            {
                model = JsonSerializer.Deserialize<T>(bodyAsText, _jsonSerializerOptions);
            }
            catch (JsonException ex)
            {
                // Invalid JSON, including an empty body, records the parser's message under the
                // model name and fails binding instead of throwing.
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, ex.Message);
                bindingContext.Result = ModelBindingResult.Failed();
                return;
            }
            bindingContext.Result = ModelBindingResult.Success(model);
        }
    }
}
