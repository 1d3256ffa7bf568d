/*
 * Keeps per-user rights in a dictionary that starts empty. Users with no entry get
 * GngUserRightsNone, and registering a name again overwrites its rights.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public class EmulationUserRightsRepository : IEmulationUserRightsRepository
{
    #region -- Properties --

    private Dictionary<string, GngUserRights> UserRights { get; set; } = [];

    #endregion

    #region -- Ctors --

    public EmulationUserRightsRepository() { }

    #endregion

    #region -- Public methods --

    public GngUserRights GetUserRights(string userName)
    {
        // Keys use the default string comparer, so "Admin" and "admin" are separate users.
        if (UserRights.TryGetValue(userName, out GngUserRights userRights))
        {
            return userRights;
        }

        // return default value
        return GngUserRights.GngUserRightsNone;
    }

    public void RegisterRights(string userName, GngUserRights userRights)
    {
        // A second registration replaces the stored rights instead of throwing on the duplicate
        // key.
        if (UserRights.ContainsKey(userName))
        {
            UserRights[userName] = userRights;
        }
        else
        {
            UserRights.Add(userName, userRights);
        }
    }

    #endregion
}
