/*
 * Quartz job that keeps an ACME certificate for one configured domain in a local X509 store and
 * renews it before expiry. Each Execute reads the LetsEncrypt settings; when the _certificates
 * list is empty it fills it from the store, and if nothing matches the domain it orders and
 * installs a certificate. Otherwise UpdateCertificates picks list entries inside the renewal
 * margin, orders a replacement, installs it, then deletes the old ones from store and list. After
 * an install SetNewCertificateOrRestart either ends the process or leaves the endpoint to read the
 * store.
 */
#nullable disable
using Alvezo.Acme.Services;
using Alvezo.Modules.Feature.Acme.Data;
using Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate.CertificateHelper;
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Quartz;
using System.Security.Cryptography.X509Certificates;

namespace Acme.Jobs
{
    public class UpdateCertJob : IJob
    {       
        private readonly IAcmeService _acmeService;
        private readonly IConfiguration _config;
        private readonly IHostApplicationLifetime _hostLifetime;
        private readonly ILogger<UpdateCertJob> _logger;
        private readonly IDynamicCertificateSetter _dynCertSetter;

        /// <summary>
        /// Certificates of the domain known to the job: filled from the store only while empty,
        /// added to on each install and pruned after renewal, so Execute uses its count to decide
        /// whether to read the store.
        /// </summary>
        private readonly List<X509Certificate2> _certificates = new List<X509Certificate2>();
        
        private bool _restartService = true;
        /// <summary>
        /// Milliseconds between requesting shutdown and calling Environment.Exit; this and the exit
        /// code below are re-read from config on every Execute.
        /// </summary>
        private int _waitTimeMsTillRestart = 5000;
        private int _serviceExitCode = 0;
        
        public UpdateCertJob(IConfiguration config, IHostApplicationLifetime hostLifetime, IAcmeService acmeService, ILogger<UpdateCertJob> logger, IDynamicCertificateSetter dynCertSetter) {
            _acmeService = acmeService;
            _config = config;
            _hostLifetime = hostLifetime;
            _logger = logger;
            _dynCertSetter = dynCertSetter;

            
            // Missing or unparsable values keep restart on: "false" gives false, but "no" fails
            // bool.TryParse and gives true. Unlike the other settings this one is read only once.
            _restartService = _config["LetsEncrypt:autorestartservice"] is string restart && bool.TryParse(restart, out var restartEnabled) ? restartEnabled : true;

            _logger.LogInformation("Acme inital restart service flag: {restart}", _restartService);
        }
        
        public async Task Execute(IJobExecutionContext context)
        {
            try
            {
                // A missing key means inactive; text other than true or false in any case makes
                // Convert.ToBoolean throw, which the catch below logs, ending the run.
                var active = Convert.ToBoolean(_config["LetsEncrypt:active"] ?? bool.FalseString);
                if (!active)
                {
                    _logger.LogInformation("Leave UpdateCertJob {flag} not set", "LetsEncrypt:active");
                    return;
                }
                _logger.LogInformation("Execute UpdateCertJob");

                // Missing keys fall back to 5000 ms and exit code 0; non-numeric values throw and
                // end this run through the catch.
                _waitTimeMsTillRestart = int.Parse(_config["LetsEncrypt:waittimetillrestart"] ?? "5000");
                _serviceExitCode = int.Parse(_config["LetsEncrypt:serviceexitcode"] ?? "0");

                // A missing user or domain throws and only the message is logged, so the job does
                // nothing until both are set.
                var user = _config["LetsEncrypt:user"] ?? throw new ArgumentException("No user defined in config");
                var domain = _config["LetsEncrypt:domain"] ?? throw new ArgumentException("No domain defined in config");

                _logger.LogInformation("Acme job execute - restart service flag: {restart}", _restartService);
                if (!_restartService)
                    _logger.LogInformation("Will dynamically replace certificate - restartService is disabled");
                
                _logger.LogInformation("Acme wait time restart : {waittime} ms", _waitTimeMsTillRestart);
                _logger.LogInformation("Acme service exit code: {exitcode} ms", _serviceExitCode);

                var staging = Convert.ToBoolean(_config["LetsEncrypt:staging"] ?? bool.FalseString);
                
                bool valid = false;
                // Only a run with an empty list looks at the store, and a domain with no installed
                // certificate is ordered at once instead of being checked for expiry.
                if (_certificates.Count < 1)
                {
                    _logger.LogInformation("Loading installed certificates");
                    
                    if (!LoadInstalledCertificates(domain))
                    {
                        _logger.LogInformation("Order certificate: {user} {domain} {staging}", user, domain, staging);
                        // An empty certificate string from the order is treated as a failed order
                        // and nothing is installed.
                        var (certPem, keyPem) = await _acmeService.Order(user, domain, staging);
                        if (certPem != string.Empty) {
                            (valid, X509Certificate2 newCertificate) = InstallCertificateFromPEM(_logger, _config, _certificates, certPem, keyPem);
                            _logger.LogInformation("InstallCertificateFromPEM result: {result} - restart: {restart}", valid, _restartService);
                            // With restart enabled this call exits the process and does not
                            // return. A failed install leaves the process running.
                            if (valid)
                                await SetNewCertificateOrRestart(newCertificate);
                        }
                        else 
                            _logger.LogError("CertPem is empty");
                    }
                }
                else
                    _logger.LogError("No certificates installed/configured");

                // valid is true here only when a fresh certificate was installed in this run and
                // the process kept running, so that certificate skips the expiry check; loaded
                // certificates and failed installs go on to UpdateCertificates.
                if (!valid)
                {
                    _logger.LogInformation("Update certificate");
                    await UpdateCertificates(user, domain, staging);
                }
                else
                    _logger.LogInformation("Certificate still valid");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
            }
        }
        
        /// <summary>
        /// Adds each certificate in the configured store whose subject contains CN=domain, ignoring
        /// case, and reports whether any matched; store and location default to My and CurrentUser
        /// when unset.
        /// </summary>
        private bool LoadInstalledCertificates(string domain)
        {
            var isInstalled = false;
            var storeName = CertificateStoreConstants.ConvertToStoreName(_config["HttpsInlineCertStore:Certificate:Store"]);
            var storeLocation = CertificateStoreConstants.ConvertToStoreLocation(_config["HttpsInlineCertStore:Certificate:Location"]);
            using (X509Store store = new X509Store(storeName, storeLocation))
            {
                store.Open(OpenFlags.ReadOnly);
                
                foreach (X509Certificate2 cert in store.Certificates)
                {
                    if (cert.Subject.Contains("CN=" + domain, StringComparison.OrdinalIgnoreCase))
                    {   
                        _certificates.Add(cert);
                        isInstalled = true;
                    }
                }
            }

            return isInstalled;
        }
        
        /// <summary>
        /// Parses the PEM pair, converts it with CertificateConverter, and adds the converted
        /// certificate to both the store and the given list, but returns the certificate parsed
        /// from PEM. Any exception is logged with the configured domain and yields (false, null),
        /// so callers check the flag.
        /// </summary>
        private static (bool certValid, X509Certificate2 cert) InstallCertificateFromPEM(ILogger logger, IConfiguration config, List<X509Certificate2> certificates, string certPem, string keyPem)
        {
            try
            {
                var storeName = CertificateStoreConstants.ConvertToStoreName(config["HttpsInlineCertStore:Certificate:Store"]);
                var storeLocation = CertificateStoreConstants.ConvertToStoreLocation(config["HttpsInlineCertStore:Certificate:Location"]);
                
                X509Certificate2 certificate;
                // With an empty key the certificate is built without a private key.
                if (keyPem == string.Empty)
                    certificate = X509Certificate2.CreateFromPem(certPem);
                else
                    certificate = X509Certificate2.CreateFromPem(certPem, keyPem);

                var newCert = CertificateConverter.ConvertCertificateToPfxRandomPwd(certificate);
                
                using (X509Store store = new X509Store(storeName, storeLocation))
                {
                    store.Open(OpenFlags.ReadWrite);
                    store.Add(newCert);
                    certificates.Add(newCert);
                    store.Close();
                    
                    return (true, certificate);
                }
            }
            catch (Exception ex)
            {
                var domain = config.GetValue<string>("LetsEncrypt:domain");   
                logger.LogError(ex, "Couldn't create new certificate for domain {domain}", domain);

                logger.LogError(ex, "Error message {message}", ex.Message);                

                return (false, null);
            }
        }
        
        /// <summary>
        /// Renews when at least one cached certificate of the domain has an expiry that, minus the
        /// configured days, lies in the past. Exceptions, including those from the ACME order, are
        /// logged here and not rethrown.
        /// </summary>
        private async Task UpdateCertificates(string user, string domain, bool staging)
        {
            try
            {
                // A missing key gives 0 days, so renewal waits until expiry; non-numeric text
                // throws into the catch below.
                var days = Convert.ToInt64(_config["LetsEncrypt:renewbeforeexpireddays"]);
                List<X509Certificate2> existingCerts = _certificates.Where(cert => cert.Subject.Contains("CN=" + domain, StringComparison.OrdinalIgnoreCase)).ToList();
                List<X509Certificate2> expiringCerts = existingCerts.Where(cert => {
                                                                        // NotAfter is local time, so it is turned into UTC
                                                                        // first. With days = 30, a certificate with 20 days
                                                                        // left gives a point 10 days ago, before now, so it
                                                                        // renews; with 40 days left that point is 10 days
                                                                        // ahead and it stays.
                                                                        return TimeZoneInfo.ConvertTimeToUtc(cert.NotAfter).AddDays(-days) < DateTime.UtcNow;
                                                                }).ToList();

                if (expiringCerts.Any())
                {
                    foreach (X509Certificate2 cert in expiringCerts)
                    {
                        _logger.LogInformation("Certificates expired: - subject: {subject}  date expired: {notafter}", cert.Subject, cert.NotAfter);
                    }
                    
                    await RequestAndInstallCertificate(user, domain, staging, expiringCerts);
                }
                else {

                    foreach (X509Certificate2 cert in existingCerts)
                    {
                        _logger.LogInformation("Checked certificate: - {subject}", cert.Subject);                    
                    }
                    
                    _logger.LogInformation("No eligible certificate found for an update - {user} {domain} {staging}", user, domain, staging);
                }
            }
            catch (Exception ex) {
                _logger.LogError(ex, "Exception during certificate request - exception message {message} - cert: {user} {domain} {staging}", ex.Message, user, domain, staging);
            }
        }

        /// <summary>
        /// Standalone variant. It orders and installs a certificate, then deletes every store
        /// certificate whose common name is the domain, except the new one. It uses its own list
        /// instead of the job's and never restarts.
        /// </summary>
        public static async Task RequestAndInstallCertificateAsync(ILogger logger, IConfiguration config, AcmeService acmeService, string user, string domain, bool staging)
        {
            try
            {
                logger.LogInformation("Order certificate now");
                var (newCertPem, newKeyPem) = await acmeService.Order(user, domain, staging);
                if (newCertPem != string.Empty){
                    List<X509Certificate2> certificates = new List<X509Certificate2>();
                    (bool certInstalled, X509Certificate2 newListenCertificate) = InstallCertificateFromPEM(logger, config, certificates, newCertPem, newKeyPem);
                    // Old certificates are removed only after a successful install, so a failed
                    // order or install leaves them in the store.
                    if (certInstalled && newListenCertificate != null)
                    {                        
                        logger.LogInformation("Certificate correctly installed - delete now old certificates (if exist)");
                        var storeName = CertificateStoreConstants.ConvertToStoreName(config["HttpsInlineCertStore:Certificate:Store"]);
                        var storeLocation = CertificateStoreConstants.ConvertToStoreLocation(config["HttpsInlineCertStore:Certificate:Location"]);
                        logger.LogInformation("Open store: name = {storename} location = {storeLocation}", storeName, storeLocation);

                        using (X509Store store = new X509Store(storeName, storeLocation))
                        {
                            store.Open(OpenFlags.ReadWrite);
                            foreach(X509Certificate2 c in store.Certificates){
                                var commonName = c.GetNameInfo(X509NameType.SimpleName, false).ToLowerInvariant();
                                // The common name must be the domain itself, in any case, so
                                // certificates of other names that contain it stay.
                                if (commonName == domain.ToLowerInvariant()){
                                    // Thumbprints are compared ignoring case, so the certificate
                                    // just installed is kept.
                                    if (!c.Thumbprint.ToLowerInvariant().Equals(newListenCertificate.Thumbprint.ToLowerInvariant())){
                                        logger.LogInformation("Delete certificate: thumbprint = {thumbprint}", c.Thumbprint);
                                        store.Remove(c);
                                    }else
                                        logger.LogInformation("Skip new certificate: thumbprint = {thumbprint}", c.Thumbprint);
                                }
                            }
                        }
                    }
                    else
                        logger.LogError("InstallCertificateFromPEM failed: result: {result} - {cert}", certInstalled, newListenCertificate);
                }
                else
                    logger.LogError("newCertPem returned from acme service is null");
            }
            catch (Exception e) {
                logger.LogError(e, "RequestAndInstallCertificateAsync - exception during certificate request - request failed: ex-message:{message}", e.Message);
            }
        }


        /// <summary>
        /// The order runs outside the try, so its exceptions reach the catch in UpdateCertificates.
        /// The new certificate is installed before the old ones are deleted, so a failed install
        /// leaves the old ones in place.
        /// </summary>
        private async Task RequestAndInstallCertificate(string user, string domain, bool staging, List<X509Certificate2> expiringCerts)
        {
            var (newCertPem, newKeyPem) = await _acmeService.Order(user, domain, staging);
            
            if (newCertPem != string.Empty){
                try {
                    _logger.LogInformation("Install certificate from PEM");
                    (bool certInstalled, X509Certificate2 newListenCertificate) = InstallCertificateFromPEM(_logger, _config, _certificates, newCertPem, newKeyPem);
                    if (certInstalled && newListenCertificate != null)
                    {
                        _logger.LogInformation("Remove old certificates now: {count}", expiringCerts.Count);
                        // DeleteFromStore logs its own errors instead of throwing, so one failed
                        // removal does not stop the others or the list cleanup.
                        expiringCerts.ForEach(cert => DeleteFromStore(cert));

                        _logger.LogInformation("Remove from currentlist: {count}", _certificates.Count);
                        // The entries in expiringCerts were taken from _certificates, so each one
                        // matches an entry here.
                        _certificates.RemoveAll(cert => expiringCerts.Contains(cert));
                        _logger.LogInformation("Removed from currentlist: {count}", _certificates.Count);

                        // With restart on this call ends the process, so nothing after it runs.
                        await SetNewCertificateOrRestart(newListenCertificate);
                    }
                    else
                        _logger.LogError("InstallCertificateFromPEM failed: result: {result} - {cert}", certInstalled, newListenCertificate);
                }
                catch (Exception ex) {
                    _logger.LogError(ex, "Exception during certificate installation exception message = {message} - cert: {user} {domain} {staging}", ex.Message, user, domain, staging);
                }
            }
            else
                _logger.LogError("Certificate returned from Acme is empty - {user} {domain} {staging}", user, domain, staging);
        }

        /// <summary>
        /// With restart disabled nothing happens here: the HTTPS endpoint takes the new certificate
        /// from the store.
        /// </summary>
        private async Task SetNewCertificateOrRestart(X509Certificate2 newListenCertificate)
        {
            if (_restartService) {
                _logger.LogInformation("Certificate replaced - stopping service framework now - force restart");
                
                // StopApplication runs on a task that is not awaited, so a throw there is only
                // logged and this method goes on to the delay.
                _ = Task.Run(() => {
                    
                    try {
                        _hostLifetime?.StopApplication();
                    }
                    catch (Exception e){
                        _logger.LogError(e, "Exception during aceme stop application");
                    }
                });
                
                _logger.LogInformation("Wait {waitTimeMilliseconds} ms till leaving service and restart", _waitTimeMsTillRestart);
                // The delay gives the host time to shut down; Environment.Exit then ends the
                // process with the configured code whether or not shutdown finished, so callers
                // never get control back.
                await Task.Delay((_waitTimeMsTillRestart));
                _logger.LogInformation("Leaving service now with exitcode = {exitcode}", _serviceExitCode);
                
                Environment.Exit(_serviceExitCode);
            }
        }
        
        /// <summary>
        /// Removes from the configured store every certificate with the given thumbprint; no match
        /// removes nothing, and errors are logged rather than thrown.
        /// </summary>
        private void DeleteFromStore(X509Certificate2 certificate)
        {
            try
            {
                var storeName = CertificateStoreConstants.ConvertToStoreName(_config["HttpsInlineCertStore:Certificate:Store"]);
                var storeLocation = CertificateStoreConstants.ConvertToStoreLocation(_config["HttpsInlineCertStore:Certificate:Location"]);

                using (X509Store store = new X509Store(storeName, storeLocation))
                {
                    store.Open(OpenFlags.ReadWrite);
                    // validOnly is false, so certificates already past expiry are still found.
                    var matchingCerts = store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false);
                    if (matchingCerts.Count > 0) {
                        //Remove the certificate using X509Store.Remove(X509Certificate2) method        
                        for ( int i = 0; i < matchingCerts.Count; i++ ) {
                            store.Remove(matchingCerts[i]);
                        }
                    }
                }
            }
            catch (Exception ex) {
                _logger?.LogError(ex, "Error during deleting certificate from store");
            }
        }
    }    
}
