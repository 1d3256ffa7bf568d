// Stand-in for Saunter's AsyncAPI 2.x document model (Saunter.AsyncApiSchema.v2): the document
// root, its info and contact objects, serialised as AsyncAPI JSON.
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Saunter.AsyncApiSchema.v2;

public class AsyncApiDocument
{
    [JsonPropertyName("asyncapi")]
    public string AsyncApi { get; set; } = "2.4.0";

    [JsonPropertyName("info")]
    public Info? Info { get; set; }

    [JsonPropertyName("defaultContentType")]
    public string DefaultContentType { get; set; } = "application/json";

    [JsonPropertyName("channels")]
    public JsonObject Channels { get; set; } = new();

    [JsonPropertyName("components")]
    public JsonObject Components { get; set; } = new();
}

public class Info
{
    public Info(string title, string version)
    {
        Title = title;
        Version = version;
    }

    [JsonPropertyName("title")]
    public string Title { get; }

    [JsonPropertyName("version")]
    public string Version { get; }

    [JsonPropertyName("description")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Description { get; set; }

    [JsonPropertyName("contact")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Contact? Contact { get; set; }
}

public class Contact
{
    [JsonPropertyName("name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Name { get; set; }

    [JsonPropertyName("url")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Url { get; set; }

    [JsonPropertyName("email")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Email { get; set; }
}
