/*
 * Hosted background service that listens for RTSP clients on a TCP socket and hands each accepted
 * connection to its own RTSPStreamingService. The constructor builds one shared RTSPAuthenticator
 * and the listener from the options, and ExecuteAsync starts listening only when EnableRTSP is
 * true. Each client runs on a separate task that registers its streamer with the statistics
 * service for the length of the session and removes it afterwards. The accept loop keeps running
 * until cancellation or an error.
 */
using AutoMapper;
using SynoTra.Business.Core;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Options;
using SynoTra.Business.Services;
using SynoTra.Business.Stream.Models;
using SynoTra.Business.Stream.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace SynoTra.Business.RTSP.Services;

public class RTSPoverTCP : BackgroundService
{
    private ILogger<RTSPStreamingService> _logger;
    private readonly IServerConnection _serverConnection;
    private readonly IMapper _mapper;
    private readonly IOptions<RTSPServerOptions> _options;
    private readonly IStreamingStatisticsServices _streams;
    private readonly IOptions<ConnectionOptions> _connectionOptions;
    private readonly IOptions<StreamingOptions> _streamingOptions;
    private readonly RTSPAuthenticator _rtspAuthenticator;
    private readonly IFileMediaChannelService _fileChannels;
    /// <summary>
    /// Created in the constructor but started only in ExecuteAsync, so no port is bound when RTSP
    /// is disabled.
    /// </summary>
    private TcpListener _listener;

    public RTSPoverTCP(IServerConnection serverConnection, ILogger<RTSPStreamingService> logger, IMapper mapper, IOptions<RTSPServerOptions> options, IStreamingStatisticsServices streams, IOptions<ConnectionOptions> connectionOptions, IOptions<StreamingOptions> streamingOptions, IFileMediaChannelService fileChannels, IServiceScopeFactory scopes)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _serverConnection = serverConnection ?? throw new ArgumentNullException(nameof(serverConnection));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _options = options ?? throw new ArgumentNullException(nameof(options));
        _streams = streams ?? throw new ArgumentNullException(nameof(streams));
        _connectionOptions = connectionOptions ?? throw new ArgumentNullException(nameof(connectionOptions));
        _streamingOptions = streamingOptions ?? throw new ArgumentNullException(nameof(streamingOptions));
        _fileChannels = fileChannels ?? throw new ArgumentNullException(nameof(fileChannels));

        // Falls back to localhost when no connection address is configured; the resulting
        // authenticator is shared by all clients.
        var address = "localhost";
        if (!string.IsNullOrEmpty(_connectionOptions.Value.Address))
        {
            address = _connectionOptions.Value.Address;
        }

        _rtspAuthenticator = new RTSPAuthenticator(address, scopes);

        // IPAddress.Parse throws FormatException for a malformed ListenV4 value, so a bad setting
        // makes construction of the service fail.
        _listener = new TcpListener(IPAddress.Parse(_options.Value.ListenV4), _options.Value.ListenPort);
    }

    protected override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        // Maps each running client task to its streamer; entries are pruned but never awaited
        // here.
        Dictionary<Task, RTSPStreamingService> streamingClients = new Dictionary<Task, RTSPStreamingService>();

        if (_options.Value.EnableRTSP == false)
        {
            _logger.LogInformation("EnableRTSP is set to false");
            return;
        }

        try
        {
            _listener.Start();

            while (!cancellationToken.IsCancellationRequested)
            {
                _logger.LogInformation("Waiting for next RTSP client");
                // Cancelling the token makes this await throw OperationCanceledException, which
                // leaves the loop through the outer catch and then stops the listener.
                TcpClient client = await _listener.AcceptTcpClientAsync(cancellationToken);
                _logger.LogInformation($"A new RTSP client connected: {client.Client.RemoteEndPoint.ToString()}");

                var ownerClient = new ConnectedUser
                {
                    User = "rtsp",
                    RemoteIpAddress = client.Client.RemoteEndPoint.ToString()
                };


                var rtspStreamer = new RTSPStreamingService(_logger, _rtspAuthenticator, _fileChannels, _streamingOptions);
                var newStreamingService = new StreamingService(_logger, rtspStreamer, rtspStreamer, _serverConnection, ownerClient, _streamingOptions);

                // Code below executes async
                var clientTask = Task.Factory.StartNew(async () =>
                {
                    // Registration happens inside the task and removal happens in finally, so a
                    // session appears in the statistics only while its handler runs, even when the
                    // handler fails.
                    var streamingId = _streams.Add(rtspStreamer);
                    try
                    {
                        await rtspStreamer.HandleRtspClientAsync(client, null, cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        // Errors from one client are logged and contained here, so they do not
                        // reach the accept loop.
                        _logger.LogError(ex.Message);
                    }
                    finally
                    {
                        _streams.Remove(streamingId);
                    }
                }, TaskCreationOptions.LongRunning);

                streamingClients.Add(clientTask, rtspStreamer);

                // Rebuilds the dictionary on every iteration and drops finished tasks, so it does
                // not grow with each past connection.
                streamingClients = streamingClients.Where(pair => !pair.Key.IsCompleted).ToDictionary(pair => pair.Key, pair => pair.Value);
            }
        }
        catch (Exception e)
        {
            // Any failure while starting or accepting, cancellation included, ends the loop, and
            // no further clients are accepted after it.
            _logger.LogError(e.Message);
        }
        finally
        {
            // Releases the port whether the loop ended through cancellation or through an error.
            _listener.Stop();
        }
    }
}
