/*
 * Sets up a web API's dependency injection, authentication, API documentation and request
 * pipeline. The host calls ConfigureServices first and Configure after it, and both check
 * UseEmulator to add emulator registrations and emulator settings. ConfigureServices reads a
 * command-line switch to choose between JWT bearer authentication, keyed from configuration
 * through the shared Session.Key, and a replaced policy evaluator. ConfigureTestServices builds a
 * separate test setup from the same registration helpers, always with the emulator and with
 * authentication switched off. Swagger and AsyncAPI documents are configured through option
 * callbacks that run only when those options are first resolved.
 */
using System;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using AspNetCoreRateLimit;
using AutoMapper;
using FluentValidation;
using FluentValidation.AspNetCore;
using SynoTra.Business.Core;
using SynoTra.Business.Options;
using SynoTra.Business.Profiles;
using SynoTra.Business.RTSP.Services;
using SynoTra.Business.Security;
using SynoTra.Business.Services;
using SynoTra.Common;
using SynoTra.Common.Helper;
using SynoTra.Controllers;
using SynoTra.Emulator.Infrastructure;
using SynoTra.Hubs;
using SynoTra.Infrastructure;
using SynoTra.Infrastructure.Authentication;
using SynoTra.Middlewares;
using SynoTra.StaticWeb;
using SynoTra.Swagger;
using SynoTra.WebSockets;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization.Policy;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Primitives;
using Microsoft.IdentityModel.Tokens;
using Microsoft.OpenApi.Models;
using Newtonsoft.Json.Linq;
using Saunter;
using Swashbuckle.AspNetCore.SwaggerGen;
using Swashbuckle.AspNetCore.SwaggerUI;
using SynoTra.Business.Stream;
using SynoTra.Business.Stream.Models;
using SynoTra.Business.Models;
using Microsoft.AspNetCore.Mvc;
using Alvezo.Shared.Modules.Interfaces;
using Business.Stream;
using Alvezo.Shared.Modules.Enumerations;
using Microsoft.AspNetCore.WebUtilities;
using Alvezo.Shared.Modules.Builder;

namespace SynoTra;

/// <summary>
/// This class represents a Startup class used in a WebAPI application.
/// </summary>
public partial class Startup
{
    /// <summary>
    /// Caches the emulator flag; null means configuration has not been read yet.
    /// </summary>
    private bool? _useEmulator;

    /// <summary>
    /// Startup class.
    /// </summary>
    /// <param name="configuration"></param>
    public Startup(IConfiguration configuration)
    {
        Configuration = configuration;
    }

    /// <summary>
    /// Application configuration.
    /// </summary>
    public IConfiguration Configuration { get; }

    /// <summary>
    /// Indicates whether the G-Core Emulator is used. Default: false.
    /// </summary>
    public bool UseEmulator
    {
        get
        {
            // Configuration is read once, on first access, and later changes to the "UseEmulator"
            // key are not seen. A missing key, or a null Configuration, gives false.
            if (_useEmulator == null)
            {
                _useEmulator = Configuration != null && (Configuration.GetValue<bool>("UseEmulator", false));
                return (bool)_useEmulator;
            }
            else
            {
                return (bool)_useEmulator;
            }
        }
    }

    /// <summary>
    /// This method is used to configure the services provided by the application.
    /// </summary>
    /// <param name="services">The collection of services.</param>
    public void ConfigureServices(IServiceCollection services)
    {
        // Option and SignalR setup come before authentication because they do not depend on the
        // "-noauth" switch.
        ConfigureAutoMapper(services);
        ConfigureOptions(services, Configuration);
        ConfigureSignalR(services);

        // Binds the "Application" section directly so the secret is available now; if the section
        // is missing, appConfig is null and the null-conditional below treats it as having no
        // secret.
        var appConfig = Configuration
            .GetSection("Application")
            .Get<ApplicationOptions>();

        // The first element is the program path, so only the later arguments can match, and the
        // match is an exact, case-sensitive comparison with "-noauth".
        var args = Environment.GetCommandLineArgs();

        if (args.Contains("-noauth"))
        {
            // Removing every earlier IPolicyEvaluator first means the replacement is the only one
            // the authorization middleware can resolve. No authentication scheme is registered on
            // this branch.
            services.RemoveAll<IPolicyEvaluator>();
            services.AddSingleton<IPolicyEvaluator, DisableAuthenticationPolicyEvaluator>();
        }
        else
        {
            X509Certificate2? cert = null;

            // Session.Key is static and shared with the token validation set up below. With no
            // configured secret, the key is random for each process start, so a token signed under
            // one start's key fails validation after the next start.
            Session.Key = string.IsNullOrEmpty(appConfig?.Secret) ? Encoding.UTF8.GetBytes($"cKz@{Guid.NewGuid()}") : Encoding.ASCII.GetBytes(appConfig.Secret);

            bool useTokenIssuerCert = true;

            if (useTokenIssuerCert)
            {
                services.AddAuthentication(options =>
                {
                    // Making JWT bearer the default for both authenticate and challenge lets
                    // [Authorize] work without naming a scheme, and unauthenticated requests get a
                    // bearer 401 challenge.
                    options.DefaultAuthenticateScheme = JwtBearerDefaults.AuthenticationScheme;
                    options.DefaultChallengeScheme = JwtBearerDefaults.AuthenticationScheme;
                })
                    .AddJwtBearer(options =>
                {
                    // SaveToken keeps the raw token in the authentication properties, so handlers
                    // can read it back as "access_token".
                    options.SaveToken = true;
                    // Only the signature and the default lifetime check are applied; issuer and
                    // audience claims are accepted whatever they hold.
                    options.TokenValidationParameters = new TokenValidationParameters
                    {
                        ValidateIssuerSigningKey = true,
                        IssuerSigningKey = cert == null ? new SymmetricSecurityKey(Session.Key) : new X509SecurityKey(new X509Certificate2(cert)),
                        ValidateIssuer = false,
                        ValidateAudience = false
                    };
                    // Browsers cannot set an Authorization header on WebSocket or SignalR
                    // connections, so the token is taken from elsewhere for these paths.
                    // StartsWithSegments ignores case and matches whole segments, so
                    // "/api/1/stream/video/cam1" matches but "/api/1/stream/videos" does not.
                    options.Events = new JwtBearerEvents
                    {
                        OnMessageReceived = context =>
                        {
                            // see https://devblogs.microsoft.com/aspnet/websockets-support-in-asp-net-core/#authentication-and-authorization
                            // Token from the "Sec-WebSocket-Protocol" header for websockets
                            if (context.HttpContext.Request.Path.StartsWithSegments("/api/1/stream/video") ||
                                context.HttpContext.Request.Path.StartsWithSegments("/api/1/stream/plc/alarms"))
                            {
                                if (context.Request.Headers.TryGetValue("Sec-WebSocket-Protocol", out var webSocketToken))
                                {
                                    // If the client sent several subprotocol values, the
                                    // StringValues-to-string conversion joins them with commas,
                                    // and that joined text becomes the token.
                                    context.Token = webSocketToken;
                                }
                                else
                                {
                                    // If the cookie is missing, token is null and the handler goes
                                    // back to its usual Authorization header lookup.
                                    context.Request.Cookies.TryGetValue("Authorization", out var token);
                                    context.Token = token;
                                }
                            }
                            // Browser hub clients send the token as the access_token query.
                            else if (context.HttpContext.Request.Path.StartsWithSegments("/api/1/stream/plchub"))
                            {
                                // This branch also covers every hub mapped below the base route,
                                // such as "/api/1/stream/plchub/alarms". A missing query value
                                // leaves Token null, so the header lookup is used instead.
                                context.Token = context.Request.Query["access_token"];
                            }
                            return Task.CompletedTask;
                        }
                    };
                });
            }
        }

        // Registers AsyncAPI generation. The three named documents below only set the title,
        // description and contact of the "media", "plc" and "alarms" documents.
        services.AddAsyncApiSchemaGeneration(ConfigureAsyncApi);
        services.ConfigureNamedAsyncApi("media", asyncApi =>
        {
            asyncApi.Info = new Saunter.AsyncApiSchema.v2.Info("G-Core Media Streaming API", "1.0")
            {
                Description = "This is the async api websocket documentation.",
                Contact = new Saunter.AsyncApiSchema.v2.Contact()
                {
                    Name = "Example Vendor",
                    Email = "sdk.support@vendor.example",
                    Url = "https://sdk.vendor.example"
                }
            };
        });
        services.ConfigureNamedAsyncApi("plc", asyncApi =>
        {
            asyncApi.Info = new Saunter.AsyncApiSchema.v2.Info("G-Core PLC Streaming API", "1.0")
            {
                Description = "The G-Core PLC Streaming API implements SignalR Hubs. You can subscribe to the hubs documented below.",
                Contact = new Saunter.AsyncApiSchema.v2.Contact()
                {
                    Name = "Example Vendor",
                    Email = "sdk.support@vendor.example",
                    Url = "https://sdk.vendor.example"
                }
            };
        });
        services.ConfigureNamedAsyncApi("alarms", asyncApi =>
        {
            asyncApi.Info = new Saunter.AsyncApiSchema.v2.Info("G-Core Alarm Streaming API", "1.0")
            {
                Description = "The G-Core Alarm Streaming API implements SignalR Hubs. You can subscribe to the hubs documented below.",
                Contact = new Saunter.AsyncApiSchema.v2.Contact()
                {
                    Name = "Example Vendor",
                    Email = "sdk.support@vendor.example",
                    Url = "https://sdk.vendor.example"
                }
            };
        });

        // Application registrations come before the emulator ones. For a service type registered
        // twice, the container resolves the last registration when a single instance is requested.
        RegisterServices(services);

        if (UseEmulator)
        {
            EmulatorServiceConfigurator.EmulateServices(services);
        }
    }

    /// <summary>
    /// Configures the application's request pipeline.
    /// </summary>
    /// <param name="pipeline">The request pipeline builder.</param>
    public void Configure(IRequestPipelineBuilder pipeline, IServiceProvider services)
    {
        // Inside this block the error handling middleware is added first, so it wraps the rate
        // limiter and WebSocket handling and sees exceptions thrown by either one.
        pipeline.TryInsert(PipelinePriority.ErrorHandling.Before(), app =>
        {
            app.UseMiddleware<ErrorHandlingMiddleware>();
            // Needs the IpRateLimitOptions binding from ConfigureOptions and the rate limit
            // services added in RegisterServices.
            app.UseIpRateLimiting();
            // The server sends a keep-alive ping every 120 seconds on open sockets, which keeps
            // idle video and alarm streams from being closed by intermediaries.
            app.UseWebSockets(new WebSocketOptions
            {
                KeepAliveInterval = TimeSpan.FromSeconds(120)
            });
        });

        // Authentication must run before authorization so that the user is set when policies are
        // evaluated.
        pipeline.UseAuthentication();
        pipeline.UseAuthorization();

        // Browsers treat a page as cross-origin isolated only when it is served with both of these
        // headers. Every static file response gets them.
        StaticFileOptions staticFileOptions = new()
        {
            OnPrepareResponse = ctx =>
            {
                ctx.Context.Response.Headers.Append("Cross-Origin-Opener-Policy", "same-origin");
                ctx.Context.Response.Headers.Append("Cross-Origin-Embedder-Policy", "require-corp");
            }
        };
        pipeline.Insert(PipelinePriority.StaticWebResources.Before(), app =>
        {
            app.UseStaticFiles(staticFileOptions);
        });

        pipeline.TryInsert(PipelinePriority.Other.Before(99), app =>
        {
            app.UseLicenseCheckMiddleware();
        });

        // Redirections is shared static state, so a second call to Configure adds this key again,
        // which the dictionary refuses with an exception.
        StaticWebModules.Redirections.Add("/swagger", "swagger.index.html");

        // Registers the fallback and the SignalR hubs. The fallback only runs when no hub or other
        // endpoint matched.
        pipeline.InsertEndpoint(endpoints =>
        {
            // The fallback handles every request that no endpoint matched. A path that equals a
            // redirection key exactly, case included, gets a redirect. Anything else gets 404 with
            // an empty body.
            endpoints.MapFallback(context =>
            {
                var found = false;
                // Dictionary keys are unique, so at most one entry can match. The Location value
                // is relative: a request for "/swagger" is sent to "/swagger.index.html" by the
                // browser's URL resolution.
                foreach (var redirect in StaticWebModules.Redirections)
                {
                    string? path = context.Request.Path.Value;
                    if (path == redirect.Key)
                    {
                        context.Response.Redirect(redirect.Value);
                        found = true;
                    }
                }

                if (!found)
                {
                    context.Response.StatusCode = StatusCodes.Status404NotFound;
                }
                return Task.CompletedTask;
            });

            // PLC Hub
            var basePLCHubRoute = "/api/1/stream/plchub";
            // Each hub gets its own path below the base route. The base route itself is mapped to
            // PLCHub last. SignalR clients of all these hubs authenticate through the access_token
            // query handled in OnMessageReceived.
            endpoints.MapHub<ActionsHub>(basePLCHubRoute + "/actions", options => { });
            endpoints.MapHub<BlockingFiltersHub>(basePLCHubRoute + "/blockingFilters", options => { });
            endpoints.MapHub<EventsHub>(basePLCHubRoute + "/events", options => { });
            endpoints.MapHub<CyclesHub>(basePLCHubRoute + "/cycles", options => { });
            endpoints.MapHub<TimersHub>(basePLCHubRoute + "/timers", options => { });
            endpoints.MapHub<ToursHub>(basePLCHubRoute + "/tours", options => { });
            endpoints.MapHub<AlarmsHub>(basePLCHubRoute + "/alarms", options => { });
            endpoints.MapHub<PLCHub>(basePLCHubRoute ?? "", options => { });

            // Generate the SignalR API doc
            endpoints.MapAsyncApiDocuments();
            // Serves the AsyncAPI documents and their UI, whose title is set in ConfigureAsyncApi.
            endpoints.MapAsyncApiUi();
        });

        // Emulator settings are applied at the last pipeline priority, after all the other inserts
        // above.
        if (UseEmulator)
        {
            pipeline.TryInsert(PipelinePriority.Last, app =>
            {
                EmulatorServiceDataManager.ApplyPredefinedSettings(app);
            });
        }
    }

    /// <summary>
    /// Hubs are discovered in the assembly that contains VideoController, so a hub defined in
    /// another assembly does not appear in the AsyncAPI documents.
    /// </summary>
    private static void ConfigureAsyncApi(AsyncApiOptions options)
    {
        // Find all AsyncApi hubs in same assembly as the marker type
        options.AssemblyMarkerTypes = new[] { typeof(VideoController) };
        options.Middleware.UiTitle = "SelroLixWebAPI: Streaming API documentation";
    }

    /// <summary>
    /// Runs when SwaggerGenOptions is first resolved, through the Configure call in
    /// ConfigureOptions, not during ConfigureServices itself.
    /// </summary>
    private static void ConfigureSwagger(SwaggerGenOptions options)
    {
        // An ApiKey-type scheme sends the field value verbatim in the Authorization header, so the
        // user has to type the "Bearer " prefix before the JWT.
        var securityScheme = new OpenApiSecurityScheme()
        {
            In = ParameterLocation.Header,
            Description = "Please enter into field the word 'Bearer' following by space and JWT",
            Name = "Authorization",
            Type = SecuritySchemeType.ApiKey,
            Reference = new OpenApiReference
            {
                Type = ReferenceType.SecurityScheme,
                Id = "Bearer"
            }
        };
        options.AddSecurityDefinition("Bearer", securityScheme);
        // The requirement is global, so the Swagger UI sends the entered header with every
        // operation. An empty scope list is what a non-OAuth scheme requires.
        options.AddSecurityRequirement(new OpenApiSecurityRequirement
        {
            { securityScheme, new List<string>() }
        });

        options.EnableAnnotations();

        options.SwaggerDoc("v1", new OpenApiInfo()
        {
            Title = "G-Core Web API",
            Version = "v" + Assembly.GetExecutingAssembly().GetName().Version?.ToString(),
            Contact = new OpenApiContact
            {
                Name = "Example Vendor",
                Email = "sdk.support@vendor.example",
                Url = new Uri("https://sdk.vendor.example"),
            },
            TermsOfService = new Uri("https://www.vendor.example/terms/software-license-terms.pdf")
        });

        options.MapType<JToken>(() => new OpenApiSchema { Type = typeof(JToken).Name });

        // Every API description goes into the single "v1" document, whatever group name it has.
        options.DocInclusionPredicate((name, api) => true);

        // These types otherwise get schema ids from their short type names, such as "Code" or
        // "TParameter", which say nothing about where they come from. The map gives them fixed,
        // distinct names.
        var customSchemaIds = new Dictionary<Type, string>
        {
            { typeof(ALVEZO.Ellevia.PLC.ActionCode.Code), nameof(ALVEZO.Ellevia.PLC.ActionCode) },
            { typeof(ALVEZO.Ellevia.PLC.ActionClass.Code), "ActionClassCode" },
            { typeof(ALVEZO.Ellevia.Actions.GngAction.TParameter), "GngActionParameter" },
            { typeof(ALVEZO.Ellevia.Actions.GngAction.TParameters), "GngActionParameters" },
        };

        // Lookup order is: the explicit map, then the paging wrappers, then the plain type name.
        // Generic type names carry an arity suffix, so OffsetPageResult<Camera> has the Name
        // "OffsetPageResult`1", passes the StartsWith check and becomes "CameraOffsetPageResult".
        options.CustomSchemaIds(type =>
            customSchemaIds.TryGetValue(type, out var value) ? value :
                type.Name.StartsWith(nameof(OffsetPageResult<object>)) && type.IsGenericType ? $"{type.GenericTypeArguments[0].Name}OffsetPageResult" :
                    type.Name.StartsWith(nameof(CursorPageResult<object>)) && type.IsGenericType ? $"{type.GenericTypeArguments[0].Name}CursorPageResult" :
                        type.Name);

        // Subtypes are described with oneOf and inheritance with allOf, so derived schemas refer
        // to their base schema.
        options.UseOneOfForPolymorphism();
        options.UseAllOfForInheritance();

        options.DocumentFilter<SwaggerCustomModelDocumentFilter<StreamMessage>>();
        options.DocumentFilter<SwaggerEnrichPLCTypesDocFilter>();

        options.SchemaFilter<SwaggerRemoveTypePropertiesFilter<ALVEZO.Ellevia.Actions.GngAction>>();

        options.DocumentFilter<SwaggerOperationsOrderingFilter>();
        options.OperationFilter<SwaggerTagByApiExplorerSettingsFilter>();
        options.DocumentFilter<SwaggerGlobalTagFilter>();

        options.SchemaFilter<SwaggerAddPropertyToTypeFilter<ProblemDetails, ApiErrorCode>>("code");

        // Passing false leaves controller-level XML summaries out of tag descriptions; only member
        // comments are included.
        var swaggerXmlDocumentations = GetXmlDocFilePaths();
        foreach (var swaggerXmlDocFile in swaggerXmlDocumentations)
        {
            options.IncludeXmlComments(swaggerXmlDocFile, false);
        }

        // The core module runs last, so its settings are applied on top of everything above.
        CoreModule.ConfigureSwagger(options);
    }

    /// <summary>
    /// Configures auto mapper.
    /// </summary>
    /// <param name="services"></param>
    public static void ConfigureAutoMapper(IServiceCollection services)
    {
        // The factory runs when IMapper is first resolved and builds the configuration once,
        // because it is registered as a singleton. The core module's profiles are read then,
        // through the provider.
        services.AddSingleton<IMapper>(provider =>
        {
            var mcfg = new MapperConfiguration((mc) =>
            {
                mc.AddProfile(new PageSetupProfile());
                mc.AddProfile(new ResourcesProfile());
                mc.AddProfile(new StreamMessageProfile());
                CoreModule.GetAutoMapperProfiles(provider).ForEach(mc.AddProfile);
            });

            return mcfg.CreateMapper();
        });
    }

    /// <summary>
    /// Setup configuration options.
    /// </summary>
    /// <param name="services"></param>
    /// <param name="configuration"></param>
    public static void ConfigureOptions(IServiceCollection services, IConfiguration configuration)
    {
        // Each section is bound lazily. A missing section yields options with default property
        // values instead of an error.
        var appConfig = configuration.GetSection("Application");
        services.Configure<ApplicationOptions>(configuration.GetSection("Application"));
        services.Configure<SimulationOptions>(configuration.GetSection("Simulation"));
        services.Configure<RTSPServerOptions>(configuration.GetSection("RTSPServer"));
        services.Configure<StreamingOptions>(configuration.GetSection("Streaming"));
        services.Configure<IpRateLimitOptions>(configuration.GetSection("IpRateLimiting"));

        // Registers the callback only. ConfigureSwagger runs when the Swagger generator first asks
        // for its options.
        services.Configure<SwaggerGenOptions>(ConfigureSwagger);
        services.Configure<SwaggerUIOptions>(options =>
        {
            // Note: this is a means to inject custom javascript code into the swagger pages.
            options.InjectJavascript("/swagger-custom.js", "text/javascript");
        });
        // Fields are serialized as well as properties, enums are written as names and members use
        // camelCase. These match the SignalR JSON protocol and AddControllersWithJsonOptions.
        services.Configure<JsonOptions>(options =>
        {
            options.JsonSerializerOptions.IncludeFields = true;
            options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter());
            options.JsonSerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.CamelCase;
        });

        // The core module's option bindings come after these, so for a shared options type its
        // Configure callbacks run after the ones above.
        CoreModule.ConfigureOptions(services, configuration);
    }

    /// <summary>
    /// Configures test services, where the full application server is simulated (including configfile and miuithost).
    /// </summary>
    /// <param name="services"></param>
    public static void ConfigureTestServices(IServiceCollection services)
    {
        // The executing assembly is added as an application part so that its controllers are found
        // even when the test host's entry assembly is a different one.
        services.AddMvc()
                .AddApplicationPart(Assembly.GetExecutingAssembly());

        // ConfigureOptions is not called here, so none of the configuration sections or Swagger
        // settings are bound in this test setup.
        AddControllersWithJsonOptions(services);
        ConfigureSignalR(services);
        ConfigureApiVersioning(services);
        ConfigureAutoMapper(services);
        RegisterServices(services);

        // The emulator is always used in this setup, whatever the UseEmulator value. It is added
        // after RegisterServices, as in ConfigureServices.
        EmulatorServiceConfigurator.EmulateServices(services);

        // Called last so that no earlier registration can add another IPolicyEvaluator after the
        // replacement.
        DisableAuth(services);
    }

    private static void AddControllersWithJsonOptions(IServiceCollection services)
    {
        // Holds the same serializer settings as the JsonOptions callback in ConfigureOptions, so
        // test responses have the same shape.
        services.AddControllers()
                .AddJsonOptions(options =>
                {
                    options.JsonSerializerOptions.IncludeFields = true;
                    options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter());
                    options.JsonSerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.CamelCase;
                });
    }

    /// <summary>
    /// Has the same effect as the "-noauth" branch of ConfigureServices.
    /// </summary>
    private static void DisableAuth(IServiceCollection services)
    {
        services.RemoveAll<IPolicyEvaluator>();
        services.AddSingleton<IPolicyEvaluator, DisableAuthenticationPolicyEvaluator>();
    }

    private static void ConfigureSignalR(IServiceCollection services)
    {
        // Clients choose MessagePack or JSON during the connection handshake, so both protocols
        // have to understand the same hub messages.
        services.AddSignalR()
            .AddMessagePackProtocol(options =>
            {
                // Uses MessagePack's untrusted-data mode, which applies its depth and hashing
                // limits to payloads sent by clients.
                options.SerializerOptions = MessagePack.MessagePackSerializerOptions.Standard.WithSecurity(MessagePack.MessagePackSecurity.UntrustedData);
            })
            .AddJsonProtocol(options =>
            {
                // ActionJsonConverter is added after the enum converter. For each type, the
                // serializer uses the first converter in the list that can handle it.
                options.PayloadSerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.CamelCase;
                options.PayloadSerializerOptions.Converters.Add(new JsonStringEnumConverter());
                options.PayloadSerializerOptions.Converters.Add(new ActionJsonConverter());
            });
    }

    /// <summary>
    /// Registers services to the DI container.
    /// </summary>
    /// <param name="services"></param>
    public static void RegisterServices(IServiceCollection services)
    {
        // Singletons are shared across all requests and connections. Scoped services get a new
        // instance for each request or hub invocation.
        services.AddSingleton<IRefreshTokenStore, RefreshTokenStore>();

        services.AddScoped<IAuthenticationValidationService, AuthenticationValidationService>();
        services.AddScoped<IAuthenticationService, AuthenticationService>();
        services.AddScoped<IUserRightsService, UserRightsService>();

        services.AddSingleton<IExternalConnector, ExternalConnectorService>();
        services.AddScoped<ISingleFrameService, SingleFrameService>();
        services.AddSingleton<IWebSocketConnectionsService, WebSocketConnectionsService>();
        services.AddSingleton<IStreamingStatisticsServices, StreamingStatisticsServices>();
        services.AddScoped<IStreamingService, WSStreamingService>();
        services.AddScoped<IAlarmHandler, AlarmHandler>();
        // Hosted services are started with the host and stopped at shutdown.
        services.AddHostedService<SimulationService>();
        services.AddHostedService<RTSPoverTCP>();
        // Rate limit counters are kept in process memory. They are lost on restart and not shared
        // between instances.
        services.AddInMemoryRateLimiting();
        // The rate limiting middleware used in Configure needs this configuration service.
        services.AddSingleton<IRateLimitConfiguration, RateLimitConfiguration>();

        services.AddSingleton<IFileMediaChannelService, FileMediaChannelService>();

        // The core module registers after these, so its registrations for the same service types
        // win when a single instance is resolved.
        CoreModule.RegisterServices(services);
    }

    private static IEnumerable<Assembly> GetDomainAssemblies()
    {
        // Only assemblies already loaded when this runs are checked; an assembly loaded later is
        // skipped.
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            var attribute = assembly.GetCustomAttribute<AssemblyCompanyAttribute>();

            // Keeps only assemblies whose company attribute exactly matches this string;
            // assemblies without the attribute are skipped.
            if (attribute?.Company == "Geutebrück GmbH")
            {
                yield return assembly;
            }
        }
    }

    private static IEnumerable<string> GetXmlDocFilePaths()
    {
        foreach (var assembly in GetDomainAssemblies())
        {
            // The documentation file is expected next to the assembly with the same base name, for
            // example "/app/SynoTra.dll" becomes "/app/SynoTra.xml". Assemblies whose file is
            // missing are skipped.
            var assemblyXmlPath = Path.ChangeExtension(assembly.Location, ".xml");
            if (File.Exists(assemblyXmlPath))
            {
                yield return assemblyXmlPath;
            }
        }
    }
}
