// Stand-in for Saunter's registration and endpoint extensions (AddAsyncApiSchemaGeneration,
// ConfigureNamedAsyncApi, MapAsyncApiDocuments, MapAsyncApiUi).
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Saunter.AsyncApiSchema.v2;

namespace Saunter;

public static class AsyncApiServiceCollectionExtensions
{
    public static IServiceCollection AddAsyncApiSchemaGeneration(this IServiceCollection services, Action<AsyncApiOptions>? setupAction = null)
    {
        services.AddOptions<AsyncApiOptions>();
        if (setupAction != null)
            services.Configure(setupAction);
        services.AddSingleton<AsyncApiDocumentProvider>();
        return services;
    }

    public static IServiceCollection ConfigureNamedAsyncApi(this IServiceCollection services, string documentName, Action<AsyncApiDocument> setupAction)
    {
        return services.Configure<AsyncApiOptions>(options => options.NamedApis[documentName] = setupAction);
    }

    /// <summary>
    /// Serves each named document as JSON at <see cref="AsyncApiMiddlewareOptions.Route"/>.
    /// </summary>
    public static IEndpointConventionBuilder MapAsyncApiDocuments(this IEndpointRouteBuilder endpoints)
    {
        var options = endpoints.ServiceProvider.GetRequiredService<IOptions<AsyncApiOptions>>().Value;
        return endpoints.MapGet(options.Middleware.Route, context =>
        {
            var document = GetDocument(context);
            if (document == null)
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return Task.CompletedTask;
            }
            context.Response.ContentType = "application/json";
            return JsonSerializer.SerializeAsync(context.Response.Body, document, cancellationToken: context.RequestAborted);
        });
    }

    /// <summary>
    /// Serves a plain HTML page per named document (no script or CDN needed).
    /// </summary>
    public static IEndpointConventionBuilder MapAsyncApiUi(this IEndpointRouteBuilder endpoints)
    {
        var options = endpoints.ServiceProvider.GetRequiredService<IOptions<AsyncApiOptions>>().Value;
        return endpoints.MapGet(options.Middleware.UiBaseRoute + "{file:regex(^(index.html)?$)?}", context =>
        {
            var document = GetDocument(context);
            if (document == null)
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return Task.CompletedTask;
            }
            context.Response.ContentType = "text/html; charset=utf-8";
            return context.Response.WriteAsync(RenderHtml(options.Middleware.UiTitle, document), context.RequestAborted);
        });
    }

    private static AsyncApiDocument? GetDocument(HttpContext context)
    {
        var name = context.Request.RouteValues["document"] as string;
        return name == null ? null : context.RequestServices.GetRequiredService<AsyncApiDocumentProvider>().GetDocument(name);
    }

    private static string RenderHtml(string title, AsyncApiDocument document)
    {
        static string E(string? s) => WebUtility.HtmlEncode(s ?? "");
        var indented = new JsonSerializerOptions { WriteIndented = true };
        var html = new StringBuilder();
        html.Append($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{E(title)}</title></head><body>");
        html.Append($"<h1>{E(document.Info?.Title)} {E(document.Info?.Version)}</h1><p>{E(document.Info?.Description)}</p>");
        foreach (var (name, channel) in document.Channels)
        {
            var subscribe = channel?["subscribe"];
            html.Append($"<h2>{E(name)}</h2><p>{E((string?)subscribe?["summary"])}</p><p>{E((string?)subscribe?["description"])}</p>");
            if (channel?["parameters"] is JsonObject parameters)
                foreach (var (parameter, value) in parameters)
                    html.Append($"<p><b>{E(parameter)}</b>: {E((string?)value?["description"])}</p>");
            var schemaName = (string?)subscribe?["message"]?["name"];
            if (schemaName != null)
                html.Append($"<pre>{E(document.Components["schemas"]?[schemaName]?.ToJsonString(indented))}</pre>");
        }
        return html.Append("</body></html>").ToString();
    }
}
