namespace Alvezo.Modules.Exceptions;

/// <summary>Context of a framework exception.</summary>
public interface IContext
{
}
