using System;
using System.Threading;
using System.Threading.Tasks;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Options;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SynoTra.Business.Services;

/// <summary>
/// Connects to the server at Connection:Address when the host starts, and connects again every
/// Connection:ReconnectInterval while the connection is down.
/// </summary>
public class ConnectorService : BackgroundService
{
    private readonly ILogger<ConnectorService> _logger;
    private readonly IServerConnection _serverConnection;
    private readonly IOptions<ConnectionOptions> _options;

    public ConnectorService(ILogger<ConnectorService> logger, IServerConnection serverConnection, IOptions<ConnectionOptions> options)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _serverConnection = serverConnection ?? throw new ArgumentNullException(nameof(serverConnection));
        _options = options ?? throw new ArgumentNullException(nameof(options));
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Connecting blocks; the host's start must not wait for it.
        await Task.Yield();
        while (!stoppingToken.IsCancellationRequested)
        {
            var address = _options.Value.Address;
            try
            {
                if (!_serverConnection.IsConnected())
                {
                    var result = _serverConnection.AutoConnect(address);
                    _logger.LogInformation("Connecting to {Address}: {Result}", address, result);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Connecting to {Address} failed", address);
            }
            try
            {
                await Task.Delay(_options.Value.ReconnectInterval, stoppingToken);
            }
            catch (OperationCanceledException)
            {
                break;
            }
        }
    }
}
