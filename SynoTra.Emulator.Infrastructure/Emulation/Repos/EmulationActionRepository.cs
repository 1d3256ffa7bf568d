/*
 * Stores actions in the shared IHistory as JSON text and reads them back by index. Send serializes
 * a GngAction with web defaults and appends the text to the history, whose action counter is
 * exposed as CurrentIndex. CreateAction builds an action from an ActionCode.Code name and passes
 * it through ActionDispatcher. AddDefaultAction chains the two with the UserLogin code.
 */
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Services;
using System.Text.Json;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationActionRepository : IEmulationActionRepository
{
    public long CurrentIndex => _history.CurrentActionIndex;

    private readonly JsonSerializerOptions _jsonSerializerOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web) { AllowTrailingCommas = true };
    private readonly IHistory _history;

    public EmulationActionRepository(IHistory history)
    {
        _history = history;
    }

    public string Send(GngAction action)
    {
        // Serialized as its own type, so the action's parameters are kept with it.
        var actionSerialized = JsonSerializer.Serialize<object>(action, _jsonSerializerOptions);
        // The JSON text is both stored and returned, so the caller sees exactly what was recorded.
        _history.AddAction(actionSerialized);
        return actionSerialized;
    }

    public ActionAndIndex Receive(long index)
    {
        return _history.GetAction(index);
    }

    public void AddDefaultAction()
    {
        var action = CreateDefaultAction();
        Send(action);
    }

    public GngAction CreateDefaultAction()
    {
        return CreateAction(nameof(ActionCode.Code.UserLogin));
    }

    public GngAction CreateAction(string actionCodeName)
    {
        // Enum.Parse throws ArgumentException when the name is not a member of ActionCode.Code,
        // and the match is case-sensitive.
        var gngAction = new GngAction(Enum.Parse<ActionCode.Code>(actionCodeName));
        // The converted result is cast back to GngAction, so a dispatcher result of another type
        // raises InvalidCastException.
        return (GngAction)ActionDispatcher.ConvertAction(gngAction);
    }
}
