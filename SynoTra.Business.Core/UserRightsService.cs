/*
 * Answers per-user permission questions from the server setup obtained through the connection,
 * fetching the setup again on each lookup. Users are matched by name ignoring case and media
 * channels by mapped ID. The viewing and alarm checks return false when the user or channel is
 * unknown.
 */
using Ellevia.GSharedUtilitiesNET;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core;

public class UserRightsService : IUserRightsService
{
    private readonly IServerConnection _serverConnection;

    public UserRightsService(IServerConnection serverConnection)
    {
        _serverConnection = serverConnection;
    }

    public UserAccountSettings? UserByName(string username)
    {
        return _serverConnection.GetSetup().UserAccounts.FirstOrDefault(account
            => account.Name.Equals(username, StringComparison.OrdinalIgnoreCase));
    }

    public MediaChannelInfoStruct? MediaChannelById(long mediaChId)
    {
        return _serverConnection.GetSetup().MediaChannels.FirstOrDefault(mch
            => mch.MappedID == mediaChId);
    }

    public bool IsAllowed_LiveViewing(string username, string mediaChannelIdentifer)
    {
        var user = UserByName(username);
        if (user == null)
            return false;
        // The identifier must be a decimal number; long.Parse throws for anything else rather than
        // returning false.
        var mediaChannelId = long.Parse(mediaChannelIdentifer);
        var mediaChannel = MediaChannelById(mediaChannelId);
        if (mediaChannel == null)
            return false;
        // Access is denied only by a block entry that has BlockLive set and names this channel's
        // GUID; entries that block only database viewing do not count here.
        var blockedCh = user.BlockedMediaChannels.FirstOrDefault(bmc => bmc.BlockLive && bmc.MediaChannelGuid == mediaChannel.MediaChannel);
        return blockedCh == null;
    }

    public bool IsAllowed_DatabaseViewing(string username, string mediaChannelIdentifer)
    {
        var user = UserByName(username);
        if (user == null)
            return false;
        var mediaChannelId = long.Parse(mediaChannelIdentifer);
        var mediaChannel = MediaChannelById(mediaChannelId);
        if (mediaChannel == null)
            return false;
        var blockedCh = user.BlockedMediaChannels.FirstOrDefault(bmc => bmc.BlockDatabase && bmc.MediaChannelGuid == mediaChannel.MediaChannel);
        return blockedCh == null;
    }

    public bool IsAllowed_AlarmNotification(string username, Guid alarmId)
    {
        var user = UserByName(username);
        if (user == null)
            return false;
        return !user.BlockedAlarms.Contains(alarmId);
    }
    
    public bool IsAdmin(string username)
    {
        // True when the admin bit is among the user's right flags; an unknown user gets
        // REMOTE_CONNECTION_USER_RIGHT_NONE, and the test is made against that.
        return (UserRights(username) & GngUserRights.REMOTE_CONNECTION_USER_RIGHT_ADMIN) > 0;
    }
    
    public GngUserRights UserRights(string username)
    {
        var user = UserByName(username);
        if (user == null)
            return GngUserRights.REMOTE_CONNECTION_USER_RIGHT_NONE;
        return user.UserRights;
    }
}
