/*
 * Declares per-user rights: register rights under a user name, then read them back.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Emulator.Infrastructure.Emulation.Repos;

public interface IEmulationUserRightsRepository
{
    GngUserRights GetUserRights(string userName);

    void RegisterRights(string userName, GngUserRights userRights);
}
