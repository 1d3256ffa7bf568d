// Stand-in for Saunter's document generator: reflects over the [AsyncApi(name)] classes in the
// marker assemblies and turns their [Channel] methods into AsyncAPI channels with subscribe
// operations; payload schemas come from System.Text.Json's schema exporter.
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Schema;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Microsoft.Extensions.Options;
using Saunter.AsyncApiSchema.v2;
using Saunter.Attributes;

namespace Saunter;

public class AsyncApiDocumentProvider
{
    // SignalR's JSON protocol in the host writes camelCase names and enums as strings.
    private static readonly JsonSerializerOptions SchemaOptions = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        Converters = { new JsonStringEnumConverter() },
        TypeInfoResolver = new DefaultJsonTypeInfoResolver(),
    };

    private readonly AsyncApiOptions _options;
    private readonly ConcurrentDictionary<string, AsyncApiDocument> _documents = new();

    public AsyncApiDocumentProvider(IOptions<AsyncApiOptions> options)
    {
        _options = options.Value;
    }

    /// <summary>
    /// The named document, or null if no document of that name was configured.
    /// </summary>
    public AsyncApiDocument? GetDocument(string name)
    {
        if (!_options.NamedApis.TryGetValue(name, out var setup))
            return null;
        return _documents.GetOrAdd(name, _ => Build(name, setup));
    }

    private AsyncApiDocument Build(string name, Action<AsyncApiDocument> setup)
    {
        var document = new AsyncApiDocument();
        setup(document);
        var schemas = new JsonObject();
        var hubs = _options.AssemblyMarkerTypes.Select(t => t.Assembly).Distinct()
            .SelectMany(a => a.GetTypes())
            .Where(t => t.GetCustomAttribute<AsyncApiAttribute>()?.DocumentName == name);
        foreach (var hub in hubs)
        {
            IEnumerable<MemberInfo> members = hub.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            foreach (var member in members.Prepend(hub))
            {
                var channel = member.GetCustomAttribute<ChannelAttribute>();
                if (channel != null)
                    document.Channels[channel.Name] = CreateChannel(member, channel, schemas);
            }
        }
        document.Components["schemas"] = schemas;
        return document;
    }

    private static JsonObject CreateChannel(MemberInfo member, ChannelAttribute channel, JsonObject schemas)
    {
        var item = new JsonObject();
        if (channel.Description != null)
            item["description"] = channel.Description;
        var parameters = new JsonObject();
        foreach (var parameter in member.GetCustomAttributes<ChannelParameterAttribute>())
        {
            parameters[parameter.Name] = new JsonObject
            {
                ["description"] = parameter.Description,
                ["schema"] = SchemaOf(parameter.Type),
            };
        }
        if (parameters.Count > 0)
            item["parameters"] = parameters;
        var subscribe = member.GetCustomAttribute<SubscribeOperationAttribute>();
        if (subscribe != null)
        {
            var payload = subscribe.MessagePayloadType;
            var schemaName = payload.Name;
            if (!schemas.ContainsKey(schemaName))
                schemas[schemaName] = RebaseReferences(SchemaOf(payload), "#/components/schemas/" + schemaName);
            item["subscribe"] = new JsonObject
            {
                ["operationId"] = subscribe.OperationId,
                ["summary"] = subscribe.Summary,
                ["description"] = subscribe.Description,
                ["message"] = new JsonObject
                {
                    ["name"] = schemaName,
                    ["payload"] = new JsonObject { ["$ref"] = "#/components/schemas/" + schemaName },
                },
            };
        }
        return item;
    }

    private static JsonNode SchemaOf(Type type)
    {
        try
        {
            return SchemaOptions.GetJsonSchemaAsNode(type, new JsonSchemaExporterOptions { TreatNullObliviousAsNonNullable = true });
        }
        catch (Exception ex) when (ex is NotSupportedException or InvalidOperationException or ArgumentException)
        {
            // A type the serializer cannot describe is still documented by name.
            return new JsonObject { ["type"] = "object", ["title"] = type.Name };
        }
    }

    /// <summary>
    /// The exporter writes references relative to the schema root; inside components they are
    /// relative to the schema's own place.
    /// </summary>
    private static JsonNode RebaseReferences(JsonNode node, string root)
    {
        if (node is JsonObject obj)
        {
            foreach (var (key, value) in obj.ToList())
            {
                if (key == "$ref" && value is JsonValue v && v.TryGetValue(out string? target) && target.StartsWith('#'))
                    obj[key] = root + target[1..];
                else if (value != null)
                    RebaseReferences(value, root);
            }
        }
        else if (node is JsonArray array)
        {
            foreach (var element in array)
                if (element != null)
                    RebaseReferences(element, root);
        }
        return node;
    }
}
