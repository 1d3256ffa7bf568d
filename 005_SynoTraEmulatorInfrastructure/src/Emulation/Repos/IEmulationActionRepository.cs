using ALVEZO.Ellevia.Actions;
using SynoTra.Business.Core.Models;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationActionRepository
{
    /// <summary>
    /// Index of the most recently sent action, used as the starting point for Receive.
    /// </summary>
    long CurrentIndex { get; }

    void Send(GngAction action);
    ActionAndIndex Receive(long index);

    void AddDefaultAction();
    GngAction CreateDefaultAction();

    GngAction CreateAction(string actionCodeName);
}
