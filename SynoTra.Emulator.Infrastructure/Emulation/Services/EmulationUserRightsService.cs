/*
 * Answers user-right questions for emulated users from the user-rights repository. Admin status is
 * the UR_ADMIN flag, and alarm notification is allowed for any user with some rights. Per-channel
 * viewing checks throw NotSupportedException.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationUserRightsService : IUserRightsService
{
    private readonly IEmulationUserRightsRepository _userRightsRepository;

    public EmulationUserRightsService(IEmulationUserRightsRepository userRightsRepository)
    {
        _userRightsRepository = userRightsRepository;
    }

    public bool IsAdmin(string username)
    {
        // HasFlag tests only the admin bit, so a user with admin plus other rights is still an
        // admin.
        return _userRightsRepository
            .GetUserRights(username)
            .HasFlag(GngUserRights.UR_ADMIN);
    }

    /// <summary>
    /// Emulated users block no alarm: a user known to the emulator gets every alarm. Per-channel
    /// checks are not supported and throw.
    /// </summary>
    public bool IsAllowed_AlarmNotification(string username, Guid alarmId)
    {
        // The alarm ID plays no part; only a rights value of exactly GngUserRightsNone denies.
        return UserRights(username) != GngUserRights.GngUserRightsNone;
    }

    public bool IsAllowed_DatabaseViewing(string username, string mediaChannelIdentifer)
    {
        throw new NotSupportedException();
    }

    public bool IsAllowed_LiveViewing(string username, string mediaChannelIdentifer)
    {
        throw new NotSupportedException();
    }

    public GngUserRights UserRights(string username)
    {
        return _userRightsRepository.GetUserRights(username);
    }
}
