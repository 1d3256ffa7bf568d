/*
 * Typed SignalR client; the attribute fixes the client-side method name to NotifyAlarm.
 */
using SynoTra.Business.Models;
using Microsoft.AspNetCore.SignalR;
using System.Threading.Tasks;

namespace SynoTra.Business.Services;

public interface IAlarmsHubClient
{
    [HubMethodName("NotifyAlarm")]
    Task NotifyAlarm(AlarmNotification alarm);
}
