// Stand-in for Saunter's attributes (Saunter.Attributes): mark a hub class as part of a named
// AsyncAPI document and its methods as channels with subscribe operations and parameters.
namespace Saunter.Attributes;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public class AsyncApiAttribute : Attribute
{
    public AsyncApiAttribute(string? documentName = null) => DocumentName = documentName;

    public string? DocumentName { get; }
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public class ChannelAttribute : Attribute
{
    public ChannelAttribute(string name) => Name = name;

    public string Name { get; }

    public string? Description { get; set; }
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
public class ChannelParameterAttribute : Attribute
{
    public ChannelParameterAttribute(string name, Type type)
    {
        Name = name;
        Type = type;
    }

    public string Name { get; }

    public Type Type { get; }

    public string? Description { get; set; }
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public class SubscribeOperationAttribute : Attribute
{
    public SubscribeOperationAttribute(Type messagePayloadType) => MessagePayloadType = messagePayloadType;

    public Type MessagePayloadType { get; }

    public string? OperationId { get; set; }

    public string? Summary { get; set; }

    public string? Description { get; set; }
}
