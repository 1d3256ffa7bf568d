/*
 * Tracks whether a server is connected and whether the WebAPI and PLC licenses are held, so
 * callers can guard operations with the Check methods, which throw when something is missing.
 * Licenses are actually granted or released by handlers registered from outside; with no get
 * handler, every request is refused. RefreshLicenses starts background loops that keep retrying
 * every retryDelay milliseconds until a flag becomes true. The setters fire the registered lost
 * callbacks when a flag changes, and HandleConnectionLost clears both flags and the server id.
 * Media-channel licenses are shared: one license per channel id, kept while its consumer list is
 * non-empty.
 */
using ALVEZO.Ellevia.Wrapper.Licences;
using SynoTra.Business.Core.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SynoTra.Business.Core.Exceptions;
using SynoTra.Business.Core.Options;
using SynoTra.Business.Core.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace SynoTra.Business.Core.Services
{
    public class LicensingService : ILicensingService
    {
        private readonly Microsoft.Extensions.Logging.ILogger<LicensingService> _logger;
        private readonly IOptions<ConnectionOptions> _connectionOptions;

        /// <summary>
        /// All writes to these two flags go through SetWebAPIIsLicensed and SetWebAPIPLCIsLicensed,
        /// so the lost callbacks see every change.
        /// </summary>
        private bool _webAPIIsLicensed = false;
        private bool _webAPIPLCIsLicensed = false;
        /// <summary>
        /// True while a retry loop for that license is running, so another RefreshLicenses returns
        /// early instead of starting a second loop.
        /// </summary>
        private bool _isWebAPILicenseCheckRunning = false;
        private bool _isWebAPIPLCLicenseCheckRunning = false;
        /// <summary>
        /// Acts only on a real change. On a change to false it fires the WebAPI lost callbacks, and
        /// on any change it also fires the PLC lost callbacks while the PLC flag is false; e.g.
        /// WebAPI true to false with PLC false fires both.
        /// </summary>
        private void SetWebAPIIsLicensed(bool isLicensed)
        {
            if (_webAPIIsLicensed != isLicensed)
            {
                _webAPIIsLicensed = isLicensed;
                if (!_webAPIIsLicensed)
                    _webAPILicenseLostHandler?.Invoke();
                if (!_webAPIPLCIsLicensed)
                    _webAPIPLCLicenseLostHandler?.Invoke();
            }
        }
        /// <summary>
        /// Same change-only rule: fires the PLC lost callbacks when the flag drops to false.
        /// </summary>
        private void SetWebAPIPLCIsLicensed(bool isLicensed)
        {
            if (_webAPIPLCIsLicensed != isLicensed)
            {
                _webAPIPLCIsLicensed = isLicensed;
                if (!_webAPIPLCIsLicensed) 
                    _webAPIPLCLicenseLostHandler?.Invoke();
            }  
        }

        /// <summary>
        /// Multicast events set by the host; when several get handlers are subscribed, invoking one
        /// returns only the last subscriber's result.
        /// </summary>
        private event ILicensingService.GetLicenseDelegate _getLicenseHandler;
        private event ILicensingService.ReleaseLicenseDelegate _releaseLicenseHandler;

        private event ILicensingService.LicenseLostDelegate _webAPILicenseLostHandler;
        private event ILicensingService.LicenseLostDelegate _webAPIPLCLicenseLostHandler;

        public void RegisterGetLicense(ILicensingService.GetLicenseDelegate getLicense) => _getLicenseHandler += getLicense;
        public void UnregisterGetLicense(ILicensingService.GetLicenseDelegate getLicense) => _getLicenseHandler -= getLicense;
        public void RegisterReleaseLicense(ILicensingService.ReleaseLicenseDelegate releaseLicense) => _releaseLicenseHandler += releaseLicense;
        public void UnregisterReleaseLicense(ILicensingService.ReleaseLicenseDelegate releaseLicense) => _releaseLicenseHandler -= releaseLicense;

        public void RegisterWebAPILicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB) => _webAPILicenseLostHandler += licenseLostCB;
        public void UnregisterWebAPILicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB) => _webAPILicenseLostHandler -= licenseLostCB;

        public void RegisterWebAPIPLCLicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB) => _webAPIPLCLicenseLostHandler += licenseLostCB;
        public void UnregisterWebAPIPLCLicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB) => _webAPIPLCLicenseLostHandler -= licenseLostCB;

        /// <summary>
        /// Milliseconds between failed attempts; the logs show whole seconds, e.g. 10000 / 1000 =
        /// 10.
        /// </summary>
        protected int retryDelay = 10000;

        private readonly TypeID _webAPILicenseTypeID = TypeID.WebAPIServer;
        private readonly TypeID _webAPIMCLicenseTypeID = TypeID.WebAPIMediaChannel;
        
        /// <summary>
        /// Guid.Empty means not connected; CheckIsServerConnected and the WebAPI retry loop both
        /// test for it.
        /// </summary>
        private Guid _selrolixServerGuid = Guid.Empty;

        private object _lockObjWebAPI = new();
        private object _lockObjWebAPIPLC = new();

        /// <summary>
        /// Channel id to the consumers sharing its single license; an entry is created only after
        /// GetLicense succeeded for that channel.
        /// </summary>
        protected readonly Dictionary<Guid, List<ResourceConsumer>> _mediaChannelConsumers = new();
        
        public LicensingService(Microsoft.Extensions.Logging.ILogger<LicensingService> logger, IOptions<ConnectionOptions> connetionOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _connectionOptions = connetionOptions ?? throw new ArgumentNullException(nameof(connetionOptions));
        }
        /// <summary>
        /// False when no handler is registered, so an unconfigured host never grants a license.
        /// </summary>
        public bool GetLicense(TypeID licenseTypeID, Guid resourceGUID) => _getLicenseHandler != null && _getLicenseHandler(licenseTypeID, resourceGUID);
        /// <summary>
        /// Does nothing when no handler is registered.
        /// </summary>
        public void ReleaseLicense(TypeID licenseTypeID, Guid resourceGUID)
        {
            if(_releaseLicenseHandler != null) _releaseLicenseHandler(licenseTypeID, resourceGUID);
        }

        public void CheckIsServerConnected()
        {
            if (_selrolixServerGuid == Guid.Empty)
                throw new ConnectionException();
        }
        /// <summary>
        /// Checks the connection first, so a missing server id throws ConnectionException rather
        /// than UnlicensedException.
        /// </summary>
        public void CheckIsWebAPILicensed()
        {
            CheckIsServerConnected();
            if(!_webAPIIsLicensed)
                throw new UnlicensedException();
        }
        /// <summary>
        /// Reads only the flags, not the server id; HandleConnectionLost clears both flags, so a
        /// lost connection still makes this throw.
        /// </summary>
        public void CheckIsWebAPIPLCLicensed()
        {
            if (!_webAPIIsLicensed)
                throw new UnlicensedException();
            if (!_webAPIPLCIsLicensed)
                throw new UnlicensedException("SelroLixWebAPI PLC is unlicensed");
        }

        /// <summary>
        /// Returns at once; each check runs on a background task.
        /// </summary>
        public void RefreshLicenses()
        {
            CheckLicenseWebAPI();
            CheckLicenseWebAPIPLC();
        }
        /// <summary>
        /// Flags are cleared through the setters so the lost callbacks fire before the server id is
        /// emptied.
        /// </summary>
        public void HandleConnectionLost()
        {
            SetWebAPIIsLicensed(false);
            SetWebAPIPLCIsLicensed(false);
            _selrolixServerGuid = Guid.Empty;

            _logger.LogInformation("Connection to SelroLixServer lost, removing licenses!");
        }

        /// <summary>
        /// Returns early when a PLC loop is already running; otherwise starts one on a background
        /// task.
        /// </summary>
        private void CheckLicenseWebAPIPLC()
        {
            lock (_lockObjWebAPI)
            {
                if (_isWebAPIPLCLicenseCheckRunning) return;
               
                // With an async lambda, StartNew hands back an outer task that completes at the
                // first await; the loop continues on its own and nobody awaits it.
                Task.Factory.StartNew(async () =>
                {
                    _isWebAPIPLCLicenseCheckRunning = true;
                    do
                    {
                        try
                        {
                            SetWebAPIPLCIsLicensed(true);
                        }
                        catch (Exception e)
                        {
                            _logger.LogError(e.Message, e);
                        }

                        if (!_webAPIPLCIsLicensed)
                        {
                            _logger.LogWarning($"WebAPIPLC refresh license failed. Will try again in {retryDelay / 1000} seconds...");
                            await Task.Delay(retryDelay);
                        }
                        else
                        {
                            _logger.LogInformation("WebAPIPLC refresh license successful!");
                        }
                    } while (!_webAPIPLCIsLicensed);
                    _isWebAPIPLCLicenseCheckRunning = false;
                });
            }
        }
        /// <summary>
        /// Retries until the WebAPI flag is true. While the server id is empty it only logs and
        /// waits, so the loop keeps going until SetServerGuid supplies an id and the handler grants
        /// the license.
        /// </summary>
        private void CheckLicenseWebAPI()
        {
            lock (_lockObjWebAPIPLC)
            {
                if (_isWebAPILicenseCheckRunning) return;
                Task.Factory.StartNew(async () =>
                {
                    _isWebAPILicenseCheckRunning = true;
                    do
                    {
                        try
                        {
                            if (_selrolixServerGuid != Guid.Empty)
                                SetWebAPIIsLicensed(GetLicense(_webAPILicenseTypeID, _selrolixServerGuid));
                            else
                                _logger.LogWarning("License check failed, ServerInfo is empty.");
                        }
                        catch (Exception e)
                        {
                            _logger.LogError(e.Message, e);
                        }

                        // A refused or thrown attempt leaves the flag false, so the loop waits
                        // retryDelay and tries again; an exception is logged, not rethrown.
                        if (!_webAPIIsLicensed)
                        {
                            _logger.LogWarning($"WebAPI refresh license failed. Will try again in {retryDelay / 1000} seconds...");
                            await Task.Delay(retryDelay);
                        }
                        else
                        {
                            _logger.LogInformation("WebAPI Refresh license successful!");
                        }
                    } while (!_webAPIIsLicensed);
                    // Cleared only after success, so a later RefreshLicenses can start a fresh
                    // loop.
                    _isWebAPILicenseCheckRunning = false;
                });
            }
        }

        /// <summary>
        /// Removes the consumer, matched by Id, from every channel list; any channel left empty
        /// gives its license back through the release handler and leaves the map. E.g. channel A
        /// holding only c1: releasing c1 empties A, so ReleaseLicense is called for A.
        /// </summary>
        public void ReleaseConsumerLicense(ResourceConsumer consumer)
        {
            foreach (var mediaChannel in _mediaChannelConsumers.Values)
            {
                mediaChannel.RemoveAll(c => c.Id == consumer.Id);
            }

            //Clean-up unlicensed consumers from mediaChannel and remove mediaChannel from dictionary
            foreach (var channelID in _mediaChannelConsumers.Keys.Where(id => _mediaChannelConsumers[id].Count == 0))
            {
                ReleaseLicense(_webAPIMCLicenseTypeID, channelID);
                _mediaChannelConsumers.Remove(channelID);
            }

        }
        /// <summary>
        /// Only MediaChannel resources are handled; other types record nothing. The first consumer
        /// of a channel triggers a license request, and later consumers join the existing list
        /// without a new one. A refusal marks the consumer as violated and appends a line to a log
        /// file. Every path returns true, so callers learn of a refusal only from
        /// IsLicenseViolated.
        /// </summary>
        public bool GetConcurrentResourceLicense(Guid resourceID, ConcurrentResourceType resourceType, ResourceConsumer consumer)
        {
            if (resourceType == ConcurrentResourceType.MediaChannel)
            {
                // E.g. two clients on channel X: the first gets the license and creates [c1], the
                // second only extends it to [c1, c2].
                if (_mediaChannelConsumers.ContainsKey(resourceID))
                {
                    _mediaChannelConsumers[resourceID].Add(consumer);
                }
                else
                {
                    
                    if (GetLicense(_webAPIMCLicenseTypeID, resourceID))
                    {
                        _mediaChannelConsumers[resourceID] = new List<ResourceConsumer>();
                        _mediaChannelConsumers[resourceID].Add(consumer);
                    }
                    else
                    {
                        consumer.IsLicenseViolated = true;
                        //VID-36193 INFO.log shouldn't contain this info | move this to logfile in app location
                        var commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                        var logPath = Path.Combine(commonAppData, "Gng", "Server", "SynoTra", "events.log");

                        // Creates the folder tree when it is missing and has no effect when it
                        // already exists.
                        Directory.CreateDirectory(Path.GetDirectoryName(logPath));

                        // Round-trip ISO 8601 UTC timestamp, independent of the current culture.
                        var timestamp = DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);
                        string logEntry = $"{timestamp} MediaChannel: {resourceID} | Consumer: {consumer?.Username} | IP: {consumer?.ClientAddress} | Licensed: false";

                        // AppendText creates the file if needed; disposing the writer flushes and
                        // closes it after each entry.
                        using (var writer = File.AppendText(logPath))
                        {
                            writer.WriteLine(logEntry);
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// A non-empty id marks the service as connected; Guid.Empty makes CheckIsServerConnected
        /// throw.
        /// </summary>
        public void SetServerGuid(Guid serverGuid)
        {
            _selrolixServerGuid = serverGuid;
        }
    }
}
