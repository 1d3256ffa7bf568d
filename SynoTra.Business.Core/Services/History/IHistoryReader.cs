/*
 * Read side of the action and event history: waits for the first or next entry and looks entries
 * up by index.
 */
using System.Threading.Tasks;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core.Services.History
{

    public interface IHistoryReader
    {
        /// <summary>
        /// Both constants are -1: passed in, the value asks for the newest entry; returned as
        /// Index, it marks that nothing matched.
        /// </summary>
        public static readonly long LatestItem = -1;
        public static readonly long InvalidIndex = -1;
        Task WaitForFirstAction();
        Task WaitForNextAction();
        Task WaitForFirstEvent();
        Task WaitForNextEvent();

        ActionAndIndex GetAction(long index);
        EventAndIndex GetEvent(long index);

        object InvalidAction { get; }
        object InvalidEvent { get; }
    }
}
