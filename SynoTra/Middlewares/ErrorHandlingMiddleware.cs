/*
 * Catches any exception thrown further down the request pipeline and turns the known types into a
 * problem-details body with a matching HTTP status and an ApiErrorCode under the extra member
 * "code". HandleException sets the status and builds the body. ComposeErrorResponse then
 * serializes it with whichever MVC output formatter fits the request. Exceptions of other types
 * get status 500 and are rethrown from HandleException, so they leave InvokeAsync with no body
 * written here.
 */
using FluentValidation;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Business.Exceptions;
using SynoTra.Business.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Formatters;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.Extensions.Options;
using IContext = Alvezo.Modules.Exceptions.IContext;

namespace SynoTra.Middlewares;

public class ErrorHandlingMiddleware
{
    private readonly RequestDelegate _next;

    public ErrorHandlingMiddleware(RequestDelegate next)
    {
        _next = next;
    }

    /// <summary>
    /// The extra parameters are resolved from the request's services on each call, as ASP.NET Core
    /// does for middleware InvokeAsync methods.
    /// </summary>
    public async Task InvokeAsync(HttpContext context, OutputFormatterSelector formatterSelector,
        IOptions<MvcOptions> mvcOptions, IHttpResponseStreamWriterFactory writerFactory)
    {
        try
        {
            await _next(context);
        }
        catch (Exception exception)
        {
            var problemDetails = HandleException(context, exception);
            // Only reached for handled exception types, because HandleException rethrows the rest.
            await ComposeErrorResponse(context, formatterSelector, mvcOptions, writerFactory, problemDetails);
        }
    }

    private static object HandleException(HttpContext context, Exception exception)
    {
        var httpResponse = context.Response;
        httpResponse.ContentType = "application/json";
        var problemDetailsFactory = context.RequestServices.GetRequiredService<ProblemDetailsFactory>();

        ProblemDetails? details = null;
        // Stays Unknown only on the default path, which rethrows before the value is used.
        var errorCode = ApiErrorCode.Unknown;
        switch (exception)
        {
            case ConnectionException:
                httpResponse.StatusCode = (int)System.Net.HttpStatusCode.ServiceUnavailable;
                errorCode = ApiErrorCode.NotConnected;
                break;
            case ResourceNotFoundException:
                httpResponse.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                errorCode = ApiErrorCode.ResourceNotFound;
                break;
            case ValidationException validationEX:
                {
                    httpResponse.StatusCode = (int)System.Net.HttpStatusCode.BadRequest;
                    errorCode = ApiErrorCode.ValidationFailed;
                    // Errors are grouped by property name. For example, two failures on Name
                    // become one Name entry with two messages in the validation body.
                    var modelStateDictionary = new Microsoft.AspNetCore.Mvc.ModelBinding.ModelStateDictionary();
                    foreach (var error in validationEX.Errors)
                        modelStateDictionary.TryAddModelError(error.PropertyName, error.ErrorMessage);
                    details = problemDetailsFactory.CreateValidationProblemDetails(context, modelStateDictionary,
                        httpResponse.StatusCode, null, null, exception.Message, null);
                    }
                break;
            case PermissionDeniedException:
                httpResponse.StatusCode = (int)System.Net.HttpStatusCode.Forbidden;
                errorCode = ApiErrorCode.PermissionDenied;
                break;
            case UnlicensedException:
                httpResponse.StatusCode = (int)System.Net.HttpStatusCode.ServiceUnavailable;
                errorCode = ApiErrorCode.Unlicensed;
                break;
            default:
                // The status 500 is set before the rethrow, and the rethrow keeps the original
                // stack trace.
                httpResponse.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                // For other exceptions this default handler will be called.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception).Throw();
                break;
        }
        // Is the details still not initialized? Then initialize them using the default builder
        details ??= problemDetailsFactory.CreateProblemDetails(context, httpResponse.StatusCode, null, null,
            exception.Message, null);
        // Added on both paths, so validation details and plain details alike carry the error code
        // next to the standard fields.
        details.Extensions["code"] = errorCode;
        return details;
    }

    private static Task ComposeErrorResponse(HttpContext context, OutputFormatterSelector formatterSelector,
        IOptions<MvcOptions> mvcOptions, IHttpResponseStreamWriterFactory writerFactory, object errorModel)
    {
        // The runtime type of the model is passed, so members of a derived details type, such as
        // the validation errors, are serialized too.
        var writeContext =
            new OutputFormatterWriteContext(context, writerFactory.CreateWriter, errorModel.GetType(), errorModel);

        // An empty content-type list leaves the choice to the selector, which goes by the request
        // and the configured formatters.
        var selectedFormatter = formatterSelector.SelectFormatter(writeContext, mvcOptions.Value.OutputFormatters,
            new Microsoft.AspNetCore.Mvc.Formatters.MediaTypeCollection());

        //when content type is not given use JSON
        // If no formatter fits, nothing is written and the response keeps only its status code.
        return selectedFormatter?.WriteAsync(writeContext) ?? Task.CompletedTask;
    }
}
