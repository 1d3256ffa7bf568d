namespace Alvezo.Shared.Modules.Enumerations;

public enum CommandLineParseResult
{
    /// <summary>The command line holds nothing for the module: the host starts.</summary>
    NoSpecificCommandLine,
    /// <summary>The module handled the command line: the host is not started.</summary>
    SuccesNoInteractiveMode,
}
