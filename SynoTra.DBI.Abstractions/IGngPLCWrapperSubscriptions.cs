/*
 * Declares the subscription calls of a PLC wrapper. Callers subscribe to events, actions, blocking
 * filters, tours, cycles and timers, either all at once or by a list of ids or names, and can read
 * back the current tour, cycle, timer and action subscriptions as out int arrays.
 */
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngPLCWrapperSubscriptions : IDisposable
    {
        void SubscribeEventsAll();
        void SubscribeActionsAll();
        void UnsubscribeAll();
        /// <summary>
        /// The two flags choose separately whether action subscriptions and event subscriptions are
        /// dropped.
        /// </summary>
        void UnsubscribeAll(bool UnsubscribeActions, bool UnsubscribeEvents);

        void SubscribeBlockingFiltersAll();
        void SubscribeToursAll();
        void SubscribeTours(string[] Subscriptions);
        void SubscribeTours(int[] Subscriptions);
        void SubscribeCyclesAll();
        void SubscribeCycles(string[] Subscriptions);
        void SubscribeCycles(int[] Subscriptions);
        void SubscribeTimersAll();
        void SubscribeTimers(string[] Subscriptions);
        void SubscribeTimers(int[] Subscriptions);
        void UnsubscribeTours();
        void UnsubscribeCycles();
        void UnsubscribeTimers();

        void CheckTourSubscription(out int[] Subscriptions);
        void CheckCycleSubscription(out int[] Subscriptions);
        void CheckTimerSubscription(out int[] Subscriptions);
        void SubscribeActions(int[] Subscriptions);
        void CheckActionSubscription(out int[] Subscriptions);
        /// <summary>
        /// Event subscriptions take 64-bit ids, unlike the int ids used for actions, tours, cycles
        /// and timers.
        /// </summary>
        void SubscribeEvents(  Int64[] Subscriptions );
        /// <summary>
        /// Blocking filters are chosen by Guid or by string, never by int.
        /// </summary>
        void SubscribeBlockingFilters(Guid[] Subscriptions);
        void SubscribeBlockingFilters(string[] Subscriptions);
    }
}
