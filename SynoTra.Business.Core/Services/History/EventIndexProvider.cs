/*
 * Exposes the history's current event index through the IIndexProvider interface, reading it anew
 * on each access.
 */
namespace SynoTra.Business.Core.Services.History
{
    internal class EventIndexProvider : IIndexProvider
    {
        private readonly IHistory _history;

        public EventIndexProvider(IHistory history)
        {
            _history = history;
        }
        public long Index => _history.CurrentEventIndex;
    }
}
