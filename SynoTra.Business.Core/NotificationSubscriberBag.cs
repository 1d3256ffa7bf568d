/*
 * Keeps a thread-shared set of subscribers and delivers each notification to them in turn. Add and
 * remove replace immutable lists under a lock, so a delivery pass keeps iterating the snapshot it
 * took. Each removal is also recorded in a pending list, which the next CallSubscribers takes and
 * clears. A subscriber removed after the snapshot was read is therefore still skipped in that
 * pass.
 */
using System.Collections.Immutable;
using Microsoft.Extensions.Logging;

namespace SynoTra.Business.Core;

public partial interface INotificationSubscriberList<T>
{
    void CallSubscribers(T notification);
}

public class NotificationSubscriberList<T>: INotificationSubscriberList<T>
{
    private readonly ILogger<NotificationSubscriberList<T>> _logger;
    public NotificationSubscriberList(ILogger<NotificationSubscriberList<T>> logger)
    {
        ClearRemoveList();
        _logger = logger;
    }


    /// <summary>
    /// Swaps in an empty pending-removal list under the lock and returns the previous one, so each
    /// recorded removal goes to one caller only.
    /// </summary>
    private ImmutableList<INotificationSubscriber<T>> ClearRemoveList()
    {
        lock (this)
        {
            var removeList = _removeList;
            _removeList = _removeList.Clear();
            return removeList;
        }
    }

    private ImmutableList<INotificationSubscriber<T>> _listOfSubscribers = ImmutableList<INotificationSubscriber<T>>.Empty;
    public ImmutableList<INotificationSubscriber<T>> _removeList = ImmutableList<INotificationSubscriber<T>>.Empty;

    public void AddSubscriber(INotificationSubscriber<T> subscriber)
    {
        lock (this)
        {
            _listOfSubscribers = _listOfSubscribers.Add(subscriber);
        }
    }

    public void RemoveSubscriber(INotificationSubscriber<T> subscriber)
    { 
        lock (this)
        {
            _removeList = _removeList.Add(subscriber);
            _listOfSubscribers = _listOfSubscribers.Remove(subscriber);
        }
    }

    public void CallSubscribers(T item)
    {
        var subscribers = _listOfSubscribers;
        var removeList = ClearRemoveList();
        foreach (var subscriber in subscribers)
        {
            // A subscriber that throws is logged with only the exception message, and the loop
            // goes on to the remaining subscribers.
            try
            {
                if (!removeList.Contains(subscriber))
                {
                    subscriber.NewNotification(item);
                }
            }
            catch (Exception e)
            {
                _logger.LogError("Exception occured: " + e.Message);
            }
        }
    }
}
