/*
 * Gives each controller action exactly one tag: the GroupName from the controller's
 * ApiExplorerSettingsAttribute, or else the controller name. Operations whose descriptor is not a
 * controller action keep their tags unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerTagByApiExplorerSettingsFilter : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            if (context.ApiDescription.ActionDescriptor is ControllerActionDescriptor controllerActionDescriptor)
            {
                // Passing true also finds the attribute when it is declared on a base controller
                // class; only the first one found is used.
                var attrs = controllerActionDescriptor.ControllerTypeInfo.GetCustomAttributes(typeof(ApiExplorerSettingsAttribute), true).Cast<ApiExplorerSettingsAttribute>();
                var apiExplorerSettings = attrs.FirstOrDefault();
                // Example: [ApiExplorerSettings(GroupName = "Admin")] yields the tag "Admin". A
                // missing or blank GroupName falls back to ControllerName, such as "Orders" for
                // OrdersController. Any tags set earlier are replaced.
                operation.Tags = new List<OpenApiTag>() { new OpenApiTag() { Name = !string.IsNullOrWhiteSpace(apiExplorerSettings?.GroupName) ? apiExplorerSettings.GroupName : controllerActionDescriptor.ControllerName } };
            }
        }
    }
}
