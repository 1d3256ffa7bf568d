using ALVEZO.Ellevia.Actions;
using SynoTra.Business.Core.Models;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationActionRepository
{
    /// <summary>
    /// Index of the most recently sent action, used as the starting point for Receive.
    /// </summary>
    long CurrentIndex { get; }

    /// <summary>
    /// Returns the action's JSON as stored in the history.
    /// </summary>
    string Send(GngAction action);
    ActionAndIndex Receive(long index);

    void AddDefaultAction();
    GngAction CreateDefaultAction();

    GngAction CreateAction(string actionCodeName);
}
