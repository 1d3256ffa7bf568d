namespace SynoTra.Business.Core;

/// <summary>
/// Interface for a list of <see cref="INotificationSubscriber{T}"/>.
/// </summary>
public partial interface INotificationSubscriberList<T>
{
  /// <summary>
  /// Adds a notification subscriber to the list.
  /// </summary>
  /// <param name="subscriber">The subscriber to add.</param>
  void AddSubscriber(INotificationSubscriber<T> subscriber);

  /// <summary>
  /// Removes a notification subscriber from the list.
  /// </summary>
  /// <param name="subscriber">The subscriber to remove.</param>
  void RemoveSubscriber(INotificationSubscriber<T> subscriber);
}

/// <summary>
/// Interface for a notification subscriber of new items of type <typeparamref name="T"/>.
/// </summary>
public interface INotificationSubscriber<in T>
{
  /// <summary>
  /// Notifies the subscriber of a new item.
  /// </summary>
  /// <param name="item">The new item.</param>
  public void NewNotification(T item);
}
