/*
 * Declares a credentials store for emulated connections: credentials are added singly or in bulk,
 * cleared (keepDefault defaults to true), and tested by CanConnect against connect parameters or
 * credentials.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationConnectionRepository
{
    BlockingCollection<EmulationCredentials> Credentials { get; set; }

    void AddCredentials(EmulationCredentials data);
    void AddCredentials(IEnumerable<EmulationCredentials> items);

    bool CanConnect(GngServerConnectParams connectParams);

    void ClearCredentials(bool keepDefault = true);

    bool CanConnect(EmulationCredentials credentials);
}
