/*
 * Alarm delivery contract: configure from a username and query, start at an index for a hub
 * client, then stop.
 */
using Microsoft.AspNetCore.Http;
using System.Threading.Tasks;

namespace SynoTra.Business.Services;

public interface IAlarmHandler
{
    void SetupFromQuery(string username, IQueryCollection query);

    Task StartAsync(IAlarmsHubClient hubClient, long startIdx);

    Task StopAsync();
}
