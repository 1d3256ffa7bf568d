/*
 * Keeps two in-memory, index-keyed histories, one of action JSON strings and one of events, each
 * numbered onward from the index its IndexReader reports at construction. Adding an entry takes
 * that list's lock and assigns the next index. It then drops the oldest entry once
 * MaxItemsInHistory is exceeded, completes the first-item task and releases every waiter queued by
 * the WaitForNext methods. When the Persistent option is set, it afterwards asks that list's
 * IndexWriter to schedule a write. Lookups take the same lock and turn LatestItem, a missing index
 * or an empty list into either an entry or the invalid marker.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Helper;
using SynoTra.Business.Core.Models;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Core.Services.History;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Core.Services
{
    public sealed class ActionHistory : IHistory, IDisposable
    {
        private static readonly string _ActionPrefix = "Action";
        private static readonly string _EventPrefix = "Event";
        /// <summary>
        /// Both writers are built with index providers bound to this instance; they are used only
        /// by ScheduleIndexWrite when persistence is on, and released in Dispose.
        /// </summary>
        private readonly IndexWriter _indexActionWriter;
        private readonly IndexWriter _indexEventWriter;
        private readonly IOptions<HistoryOptions> _historyOptions;

        public ActionHistory(IOptions<HistoryOptions> historyOptions)
        {
            _historyOptions = historyOptions ?? throw new ArgumentNullException(nameof(historyOptions));

            IndexReader actionIndexReader = new IndexReader(_ActionPrefix);
            IndexReader eventIndexReader = new IndexReader(_EventPrefix);

            _indexActionWriter = new IndexWriter(_ActionPrefix, new ActionIndexProvider(this));
            _indexEventWriter = new IndexWriter(_EventPrefix, new EventIndexProvider(this));

            // Numbering resumes from the stored index: if the reader reports 41, the first
            // AddAction assigns 42. The lists themselves start empty.
            _currentActionIndex = actionIndexReader.CurrentIndex();
            _currentEventIndex = eventIndexReader.CurrentIndex();
        }


        public long CurrentActionIndex => _currentActionIndex;
        public long CurrentEventIndex => _currentEventIndex;
        private long _currentActionIndex;
        private long _currentEventIndex;


        public long ActionCollectionCount => _actionList.Count;
        public long EventCollectionCount => _eventList.Count;

        /// <summary>
        /// Completed once, by the first AddAction. RunContinuationsAsynchronously keeps awaiting
        /// code from running inline while AddAction still holds the list lock.
        /// </summary>
        private readonly TaskCompletionSource _taskActionCompleted = new(TaskCreationOptions.RunContinuationsAsynchronously);

        private readonly TaskCompletionSource _taskEventCompleted = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private static readonly string InvalidAction = string.Empty;
        private static readonly string InvalidEvent = string.Empty;
        object IHistoryReader.InvalidAction => InvalidAction;
        object IHistoryReader.InvalidEvent => InvalidEvent;

        /// <summary>
        /// Pending WaitForNextAction callers; the next AddAction takes the whole queue and
        /// completes each source in it.
        /// </summary>
        ImmutableQueue<TaskCompletionSource> _actionWaiterListItemsActions = ImmutableQueue<TaskCompletionSource>.Empty;


        /// <summary>
        /// The task stays completed after the first add, so later callers return at once.
        /// </summary>
        public async Task WaitForFirstAction()
        {
            await _taskActionCompleted.Task;
        }

        public async Task WaitForFirstEvent()
        {
            await _taskEventCompleted.Task;
        }

        ImmutableQueue<TaskCompletionSource> _actionWaiterListItemsEvents = ImmutableQueue<TaskCompletionSource>.Empty;

        public async Task WaitForNextEvent()
        {
            TaskCompletionSource taskCompleted = new(TaskCreationOptions.RunContinuationsAsynchronously);
            ImmutableInterlocked.Enqueue(ref _actionWaiterListItemsEvents, taskCompleted);
            await taskCompleted.Task;
        }


        /// <summary>
        /// The waiter is queued before awaiting, so only an action added after this call releases
        /// it; one added just before does not count.
        /// </summary>
        public async Task WaitForNextAction()
        {
            TaskCompletionSource taskCompleted = new(TaskCreationOptions.RunContinuationsAsynchronously);
            ImmutableInterlocked.Enqueue(ref _actionWaiterListItemsActions, taskCompleted);
            await taskCompleted.Task;
        }

        /// <summary>
        /// Sorted by index, so First() is the oldest retained entry, which both trimming and the
        /// below-range fallback rely on.
        /// </summary>
        private readonly SortedDictionary<long, string> _actionList = new SortedDictionary<long, string>();
        private readonly SortedDictionary<long, EventAndIndex> _eventList = new SortedDictionary<long, EventAndIndex>();

        public ActionAndIndex GetAction(long index)
        {
            lock (_actionList)
            {
                // LatestItem (-1) is turned into the current index. On an empty list that lookup
                // misses and falls through to the empty branch.
                if (index == IHistoryReader.LatestItem)
                {
                    index = _currentActionIndex;
                }

                if (_actionList.TryGetValue(index, out string action))
                {
                    return new ActionAndIndex() { Index = index, ActionJsonFormat = action, LatestItem = _currentActionIndex };
                }
                else
                {
                    if (_actionList.Count > 0)
                    {
                        // Example with MaxItemsInHistory 3 after five adds (keys 3, 4, 5):
                        // GetAction(9) is above the current index 5 and gets the invalid marker,
                        // while GetAction(1), already trimmed, gets key 3 instead.
                        if (index == IHistoryReader.LatestItem || index > _currentActionIndex)
                        {
                            return new ActionAndIndex() { ActionJsonFormat = InvalidAction, Index = IHistoryReader.InvalidIndex, LatestItem = _currentActionIndex };
                        }
                        else
                        {
                            // Any other miss at or below the current index, such as a trimmed
                            // index or 0, falls back to the oldest retained entry and reports that
                            // entry's real index.
                            KeyValuePair<long, string> firstItem = _actionList.First();
                            return new ActionAndIndex() { Index = firstItem.Key, ActionJsonFormat = firstItem.Value, LatestItem = _currentActionIndex };
                        }
                    }
                    else
                    {
                        // Empty list: the invalid marker is returned, but LatestItem still carries
                        // the current index so callers can see where numbering stands.
                        return new ActionAndIndex() { ActionJsonFormat = InvalidAction, Index = IHistoryReader.InvalidIndex, LatestItem = _currentActionIndex };
                    }
                }
            }
        }


        /// <summary>
        /// Follows the same lookup rules as GetAction. A found entry is the stored EventAndIndex
        /// itself, with LatestEvent set to the current event index before it is returned.
        /// </summary>
        public EventAndIndex GetEvent(long index)
        {
            lock (_eventList)
            {
                if (index == IHistoryReader.LatestItem)
                {
                    index = _currentEventIndex;
                }

                if (_eventList.TryGetValue(index, out EventAndIndex? eventOutput))
                {
                    eventOutput.LatestEvent = _currentEventIndex;
                    return eventOutput;
                }
                else
                {
                    if (_eventList.Count > 0)
                    {
                        if (index == IHistoryReader.LatestItem || index > _currentEventIndex)
                        {
                            return new EventAndIndex(IHistoryReader.InvalidIndex, _currentEventIndex, InvalidEvent, GngPlcEventNotificationType.Invalid);
                        }
                        else
                        {
                            KeyValuePair<long, EventAndIndex> firstItem = _eventList.First();
                            firstItem.Value.LatestEvent = _currentEventIndex;
                            return firstItem.Value;
                        }
                    }
                    else
                    {
                        return new EventAndIndex(IHistoryReader.InvalidIndex, _currentEventIndex, InvalidEvent, GngPlcEventNotificationType.Invalid);
                    }
                }
            }
        }

        public void AddAction(string actionJsonFormat)
        {
            lock (_actionList)
            {
                // Pre-increment: the new entry gets current+1 and the field then holds that same
                // value. The result of TryAdd is discarded.
                _ = _actionList.TryAdd(++_currentActionIndex, actionJsonFormat);

                // At most one entry is removed per add, so the count holds at MaxItemsInHistory
                // once reached. With a limit of 0, the new entry is removed at once and the list
                // stays empty.
                if (_actionList.Count > _historyOptions.Value.MaxItemsInHistory)
                {
                    _ = _actionList.Remove(_actionList.First().Key);
                }

                if (!_taskActionCompleted.Task.IsCompleted)
                {
                    _taskActionCompleted.SetResult();
                }

                if (_actionWaiterListItemsActions.Any())
                {
                    // Interlocked.Exchange takes the whole queue and leaves an empty one, so a
                    // waiter queued after this point waits for the following add.
                    foreach (TaskCompletionSource item in Interlocked.Exchange(ref _actionWaiterListItemsActions, _actionWaiterListItemsActions.Clear()).ToList())
                    {
                        item.SetResult();
                    }
                }
            }

            // This runs after the lock is released, and only when Persistent is set.
            if (_historyOptions.Value.Persistent)
            {
                _indexActionWriter.ScheduleIndexWrite();
            }
        }
        public EventAndIndex AddEvent(string eventDataAsJson, GngPlcEventNotificationType notificationType)
        {
            EventAndIndex eventOutput;
            lock (_eventList)
            {
                // Arguments are evaluated left to right, so both index parameters get the
                // incremented value: from 7, the event is created with 8 and 8.
                eventOutput = new EventAndIndex(++_currentEventIndex, _currentEventIndex, eventDataAsJson, notificationType);

                _ = _eventList.TryAdd(_currentEventIndex, eventOutput);

                if (_eventList.Count > _historyOptions.Value.MaxItemsInHistory)
                {
                    _ = _eventList.Remove(_eventList.First().Key);
                }

                if (!_taskEventCompleted.Task.IsCompleted)
                {
                    _taskEventCompleted.SetResult();
                }

                if (_actionWaiterListItemsEvents.Any())
                {
                    foreach (TaskCompletionSource item in Interlocked.Exchange(ref _actionWaiterListItemsEvents, _actionWaiterListItemsEvents.Clear()).ToList())
                    {
                        item.SetResult();
                    }
                }
            }

            if (_historyOptions.Value.Persistent)
            {
                _indexEventWriter.ScheduleIndexWrite();
            }

            // This is the same object that was put into the list.
            return eventOutput;
        }

        /// <summary>
        /// Disposes both writers. The lists and any pending waiters are left as they are.
        /// </summary>
        public void Dispose()
        {
            _indexEventWriter.Dispose();
            _indexActionWriter.Dispose();
        }
    }
}
