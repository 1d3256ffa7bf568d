/*
 * Exposes the history's current action index through the IIndexProvider interface, reading it anew
 * on each access.
 */
namespace SynoTra.Business.Core.Services.History
{
    internal class ActionIndexProvider : IIndexProvider
    {
        private readonly IHistory _history;

        public ActionIndexProvider(IHistory history)
        {
            _history = history;
        }
        public long Index => _history.CurrentActionIndex;
    }
}
