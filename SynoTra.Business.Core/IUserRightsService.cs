using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core;

/// <summary>
/// This service provides the ability to get user rights of the configured users on the G-Core server.
/// </summary>
public interface IUserRightsService
{
  /// <summary>
  /// Returns the live viewing rights for the requested user and media channel.
  /// </summary>
  /// <param name="username">The name of the user to request the rights for.</param>
  /// <param name="mediaChannelIdentifer">The name or ID of the media channel to request the rights for. </param>
  bool IsAllowed_LiveViewing(string username, string mediaChannelIdentifer);

  /// <summary>
  /// Returns the database viewing rights for the requested user and media channel.
  /// </summary>
  /// <param name="username">The name of the user to request the rights for.</param>
  /// <param name="mediaChannelIdentifer">The name or ID of the media channel to request the rights for. </param>
  bool IsAllowed_DatabaseViewing(string username, string mediaChannelIdentifer);

  /// <summary>
  /// Returns the right to get alarm notifications for the requested user and alarm category.
  /// An empty string or a guid of all zeros should be used as an alarmId to check if the given
  /// user should get alarm notifications at all.
  /// </summary>
  /// <param name="username">The name of the user to request the rights for.</param>
  /// <param name="alarmId">The alarm category to request the rights for.</param>
  bool IsAllowed_AlarmNotification(string username, Guid alarmId);

  /// <summary>
  /// Returns whether the given user is an administrator.
  /// </summary>
  /// <param name="username">The name of the user to check.</param>
  bool IsAdmin(string username);

  /// <summary>
  /// Returns the rights of the given user.
  /// </summary>
  /// <param name="username">The user to request the rights of.</param>
  /// <returns>The rights of the requested user.</returns>
  GngUserRights UserRights(string username);
}
