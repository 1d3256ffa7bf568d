/*
 * Holds the credentials the emulated server accepts, and answers whether a connection attempt
 * matches any of them. The list starts with EmulationCredentials.Default. Entries can be added,
 * and the list can be reset with or without the default.
 */
using System.Collections.Concurrent;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationConnectionRepository : IEmulationConnectionRepository
{
    #region Constants

    public const string LocalHost = "localhost";

    #endregion

    public BlockingCollection<EmulationCredentials> Credentials { get; set; } = [EmulationCredentials.Default];

    public void AddCredentials(EmulationCredentials data)
    {
        Credentials.Add(data);
    }

    public void AddCredentials(IEnumerable<EmulationCredentials> items)
    {
        foreach (var data in items)
        {
            Credentials.Add(data);
        }
    }

    public bool CanConnect(GngServerConnectParams connectParams)
    {
        // Address is compared to Host and Username to Name, using exact, case-sensitive string
        // equality. Any single matching entry is enough.
        return Credentials.Any(c
            => connectParams.Address == c.Host
                && connectParams.Username == c.Name
                && connectParams.Password == c.Password);
    }

    public bool CanConnect(EmulationCredentials credentials)
    {
        // Uses the == operator of EmulationCredentials, so a match depends on how that type
        // defines equality.
        return Credentials.Any(c => credentials == c);
    }

    public void ClearCredentials(bool keepDefault = true)
    {
        // Replaces the collection rather than emptying it, so code still holding the old instance
        // keeps seeing the old entries.
        Credentials = [];
        if (keepDefault)
        {
            Credentials.Add(EmulationCredentials.Default);
        }
    }
}
