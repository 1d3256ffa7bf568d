/*
 * Generic single-list history: entries of type T are numbered onward from the index the given
 * IIndexReader reports and kept in a sorted dictionary capped at MaxItemsInHistory. GetItem
 * applies the same lookup rules as ActionHistory's GetAction: the newest entry for LatestItem, the
 * invalid item above the current index, otherwise the oldest retained entry. Each AddItem hands
 * the new index to the IIndexWriter at once, completes the first-item task and releases the
 * waiters queued by WaitForNextItem. The writer is disposed together with the queue.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SynoTra.Business.Core.Helper;
using SynoTra.Business.Core.Options;
using static Microsoft.Extensions.Logging.LoggerMessageAttribute;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Core.Services.History
{
    public sealed class HistoryQueue<T> : IHistoryQueue
    {
        private readonly IIndexWriter _indexWriter;
        private readonly IOptions<HistoryOptions> _historyOptions;

        /// <summary>
        /// Returned as Item whenever no entry matches; its value is whatever the caller passed in.
        /// </summary>
        private readonly T _invalidItem;

        public HistoryQueue(IOptions<HistoryOptions> historyOptions, T invalidItem, IIndexReader indexReader, IIndexWriter indexWriter)
        {
            _invalidItem = invalidItem;
            _indexWriter = indexWriter;

            _historyOptions = historyOptions ?? throw new ArgumentNullException(nameof(historyOptions));

            // Only the starting index is read, not earlier entries, so the list starts empty and
            // the first AddItem gets the read index plus one.
            _currentIndex = indexReader.CurrentIndex();
        }


        public async Task WaitForFirstItem()
        {
            await _taskCompleted.Task;
        }

        public async Task WaitForNextItem()
        {
            // Created without RunContinuationsAsynchronously, so awaiting code may run
            // synchronously inside AddItem's SetResult call.
            TaskCompletionSource taskCompleted = new();

            ImmutableInterlocked.Enqueue(ref _itemWaiterQueue, taskCompleted);

            await taskCompleted.Task;
        }
        private readonly TaskCompletionSource _taskCompleted = new();

        private readonly TaskCompletionSource _taskEventCompleted = new();

        ImmutableQueue<TaskCompletionSource> _itemWaiterQueue = ImmutableQueue<TaskCompletionSource>.Empty;

        private readonly SortedDictionary<long, T> _itemList = new();

        private long _currentIndex;


        public ItemAndIndex<T> GetItem(long index)
        {
            lock (_itemList)
            {
                // LatestItem (-1) is mapped to the current index before the lookup.
                if (index == IHistoryReader.LatestItem)
                {
                    index = _currentIndex;
                }

                if (_itemList.TryGetValue(index, out T item))
                {
                    return new ItemAndIndex<T>()
                    {
                        Index = index,
                        Item = item,
                        LatestItem = _currentIndex
                    };
                }

                // Wenn der gewählte index nicht in der Liste vorhanden ist (oder unsinnig ist, z.b. -1)
                // ist nichteinmal ein Eintrag vorhanden -> einen Defaulteintrag
                if (_itemList.Count > 0)
                {
                    // With MaxItemsInHistory 2 and current index 10 (keys 9 and 10), GetItem(12)
                    // gets the invalid item with LatestItem 10, and GetItem(4) gets key 9.
                    if (index == IHistoryReader.LatestItem || index > _currentIndex)
                    {
                        return new ItemAndIndex<T>()
                        {
                            Item = _invalidItem,
                            Index = IHistoryReader.InvalidIndex,
                            LatestItem = _currentIndex,
                        };
                    }
                    else
                    {
                        // Mindestens ein Eintrag vorhanden, Index früher als der Älteste
                        // Ältesten Wert/index zurückgeben
                        KeyValuePair<long, T> kvp = _itemList.First();
                        return new ItemAndIndex<T>()
                        {
                            Index = kvp.Key,
                            Item = kvp.Value,
                            LatestItem = _currentIndex,
                        };
                    }
                }
                else
                {
                    // kein Eintritt vorhanden
                    return new ItemAndIndex<T>()
                    {
                        Index = IHistoryReader.InvalidIndex,
                        Item = _invalidItem,
                        LatestItem = _currentIndex,
                    };
                }
            }
        }

        public void AddItem(T item)
        {
            List<TaskCompletionSource>? awaiterList = null; // Variable for taskresult to be set outside of lock

            lock (_itemList)
            {
                // Pre-increment: the entry gets current+1, and the field keeps that new value.
                _ = _itemList.TryAdd(++_currentIndex, item);

                if (_itemList.Count > _historyOptions.Value.MaxItemsInHistory)
                {
                    _ = _itemList.Remove(_itemList.First().Key, out _);
                }

                // The index is handed over under the lock, so writes are requested in index order;
                // IndexWriter chains them so they also complete in that order.
                _indexWriter.WriteIndex(_currentIndex);

                if (!_taskCompleted.Task.IsCompleted)
                {
                    _taskCompleted.SetResult();
                }

                if (_itemWaiterQueue.Any())
                {
                    // Takes the whole queue and leaves an empty one; a waiter queued after this
                    // waits for the next add.
                    awaiterList = Interlocked.Exchange(ref _itemWaiterQueue, _itemWaiterQueue.Clear()).ToList();
                }
            }

            if (awaiterList != null)
            {
                // These are completed after the lock is released, because their continuations may
                // run inline on this thread.
                foreach (TaskCompletionSource awaiter in awaiterList)
                {
                    awaiter.SetResult();
                }
            }
        }

        public void Dispose()
        {
            _indexWriter.Dispose();
        }

    }
}
