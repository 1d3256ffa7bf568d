/*
 * Certes-based ACME client that keeps account keys in the credential store and obtains
 * certificates through the HTTP-01 challenge. The server URI, the optional directory override, the
 * HttpListener and its running flag are static, shared by every instance and by the static account
 * methods. Order gets or creates an account, opens an order for one URL and starts a listener that
 * answers the challenge token. It then asks the server to validate and polls until the challenge
 * leaves Pending or Processing, which stops the listener. On success it generates a certificate
 * with a fresh RSA key, writes both PEMs to a new temp folder and returns them.
 */
using Certes;
using Certes.Acme;
using Certes.Acme.Resource;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Net;
using System.Text;

namespace Alvezo.Acme.Services
{
    public class AcmeService : IAcmeService
    {
        private readonly ILogger<AcmeService> _logger;
        /// <summary>
        /// Exposes the ACME directory URI that all new AcmeContext instances and storage keys use.
        /// </summary>
        public static Uri Environment { get => _wellKnownServers; }

        /// <summary>
        /// Starts on Let's Encrypt staging until SetEnvironment or SetDirectory changes it.
        /// </summary>
        static Uri _wellKnownServers = WellKnownServers.LetsEncryptStagingV2;
        /// <summary>
        /// HTTP-01 validation requests are sent to port 80, so they reach this listener only if
        /// that traffic is forwarded to this port.
        /// </summary>
        static int port = 13020;
        private static HttpListener _listener = null;
        private static bool _isRunning = false;
        /// <summary>
        /// For server host h and email e the key is "ACME_" + h + "_" + e, so accounts on staging,
        /// production and a custom directory are stored separately.
        /// </summary>
        private static string StorageKey(string email) => "ACME_" + _wellKnownServers.Host + "_" + email;

        static Uri? _directory;

        /// <summary>
        /// A configured directory always takes precedence; live only chooses between the two Let's
        /// Encrypt servers when no override exists.
        /// </summary>
        public static void SetEnvironment(bool live) => _wellKnownServers = _directory ?? (live ? WellKnownServers.LetsEncryptV2 : WellKnownServers.LetsEncryptStagingV2);

        /// <summary>
        /// Setting LetsEncrypt:directory: when given, the ACME server of both environments (e.g. one on this machine).
        /// </summary>
        public static void SetDirectory(string? directory)
        {
            // Null or empty input leaves the current server untouched; otherwise the URI becomes
            // both the active server and the override, and a malformed value throws from the Uri
            // constructor.
            if (!string.IsNullOrEmpty(directory))
                _wellKnownServers = _directory = new Uri(directory);
        }

        public AcmeService(ILogger<AcmeService> logger)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger)); ;
        }

        public static string? GetStoredAccountPemKey(string email)
        {
            return Alvezo.Modules.Feature.Acme.Service.CredentialManager.ReadCredential(StorageKey(email));
        }

        /// <summary>
        /// Returns null when no PEM is stored for the current server and email; otherwise parses
        /// the stored PEM into a Certes key.
        /// </summary>
        public static IKey? AccountKey(string email)
        {
            var pemKey = GetStoredAccountPemKey(email);
            if (pemKey != null)
                return KeyFactory.FromPem(pemKey);
            return null;
        }


        /// <summary>
        /// Registers a new account even if one is already stored and saves its key under the same
        /// storage key, with the fixed username "PEM".
        /// </summary>
        public static async Task<(string pemkey, AcmeContext? acme)> CreateAccount(string email, bool termsOfServiceAgreed)
        {
            // Connect to LE's ACME Server
            var username = "PEM";
            var acme = new AcmeContext(_wellKnownServers);

            // Create account with user-provided email and TOS agreement
            var account = await acme.NewAccount(email, termsOfServiceAgreed);

            // Save the account key for later use
            var pemKey = acme.AccountKey.ToPem();
            // The PEM saved here is what GetStoredAccountPemKey, AccountKey and DeleteAccount
            // later read back.
            Alvezo.Modules.Feature.Acme.Service.CredentialManager.SaveCredential(StorageKey(email), username, pemKey);

            return (pemKey, acme);
        }

        /// <summary>
        /// Works only for accounts whose key was stored for the current server; otherwise it
        /// returns false before contacting the server.
        /// </summary>
        public static async Task<bool> DeleteAccount(string email)
        {
            var accountKey = AccountKey(email);

            if (accountKey == null)
                return false;

            var acme = new AcmeContext(_wellKnownServers, accountKey);
            if (acme == null)
                return false;

            var account = await acme.Account();
            if (account == null)
                return false;

            // The stored key is deleted only on a Deactivated status; any other status still
            // returns true but keeps the credential.
            var deActivated = await account.Deactivate();
            if (deActivated.Status == AccountStatus.Deactivated)
            {
                Alvezo.Modules.Feature.Acme.Service.CredentialManager.DeleteCredential(StorageKey(email));
            }

            return true;
        }


        /// <summary>
        /// Assigns the static _listener so StopListener, called from WaitChallengeDone, can stop
        /// it. Start runs synchronously before the first await, so the listener is already bound
        /// when this method hands back its task.
        /// </summary>
        private async Task ProcessHttpChallenge(IChallengeContext httpChallenge)
        {
            using (_listener = new HttpListener())
            {
                var url = $"http://*:{port}/.well-known/acme-challenge/";
                _listener.Prefixes.Add(url);
                _listener.Start();
                _isRunning = true;

                // Do not remove or move this!
                //This call only evaluates the challenge server dialog, but does not wait for success or failure!
                await httpChallenge.Validate();
                _logger.LogInformation("Listening for ACME HTTP-01 challenge " + url + " ...");
                // Each request is served in turn until StopListener clears _isRunning or stops the
                // listener; the GetContextAsync failure caused by stopping is caught, and the loop
                // then exits because IsListening is false.
                while (_isRunning && _listener.IsListening)
                {
                    try
                    {
                        var context = await _listener.GetContextAsync();
                        ProcessRequest(context, httpChallenge);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Error: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Answers requests whose path ends with the challenge token with the key authorization as
        /// a UTF-8 body and 404s the rest; returns true only for a served token.
        /// </summary>
        private bool ProcessRequest(HttpListenerContext context, IChallengeContext httpChallenge)
        {
            var request = context.Request;
            var response = context.Response;
            if (request == null || request.Url == null)
                return false;
            if (request.Url.LocalPath.EndsWith(httpChallenge.Token))
            {
                _logger.LogInformation("Received challenge request. Serving key authorization: " + httpChallenge.KeyAuthz);
                byte[] buffer = Encoding.UTF8.GetBytes(httpChallenge.KeyAuthz);
                response.ContentLength64 = buffer.Length;
                response.OutputStream.Write(buffer, 0, buffer.Length);
                response.OutputStream.Close();
                response.StatusCode = 200;
            }
            else       // hook unknow requests
            {
                _logger.LogInformation($"Unknown request received: {request.Url}");
                response.StatusCode = 404;
            }
            response.Close();
            return (response.StatusCode == 200);
        }

        /// <summary>
        /// Stops HTTP reply listener
        /// </summary>
        private static void StopListener()
        {
            _isRunning = false;
            if (_listener != null && _listener.IsListening)
            {
                _listener.Stop();
            }
        }

        /// <summary>
        /// Polls the challenge resource once per second for as long as the server reports Pending
        /// or Processing. Any other status stops the listener, and the result is true only for
        /// Valid.
        /// </summary>
        public async Task<bool> WaitChallengeDone(IChallengeContext httpChallenge)
        {
            for (; ; )
            {
                var challengeValidation = await httpChallenge.Resource();
                _logger.LogInformation($"Check challenge status: {challengeValidation.Status}");

                if (challengeValidation.Status != ChallengeStatus.Pending && challengeValidation.Status != ChallengeStatus.Processing)
                {
                    // Once we've got a result, validation is no longer needed, let's close the HTTP listener
                    StopListener();
                    return (challengeValidation.Status == ChallengeStatus.Valid);
                }
                await Task.Delay(1000);
            }
        }


        /// <summary>
        /// Changes the shared server for all later calls: staging true selects the staging server,
        /// false the production server, unless a directory override applies.
        /// </summary>
        public async Task<(string, string)> Order(string user, string url, bool staging)
        {
            if (staging) SetEnvironment(false); else SetEnvironment(true);
            return await Order(user, url);
        }

        /// <summary>
        /// The environment is whatever was last set globally; the pair returned is (certificate
        /// PEM, private key PEM), or two empty strings when validation fails or saving throws.
        /// </summary>
        public async Task<(string, string)> Order(string user, string url)
        {
            var keyAccount = await GetStoredOrNewAcmeKeyAccount(user);
            var accountKey = keyAccount.Item1;
            var acme = keyAccount.Item2;

            var account = acme.Account();

            // Create new order
            var order = await acme.NewOrder(new[] { url });

            // Select the appropriate authorization challenge (in this case a HTTP-01 challenge)
            var authz = (await order.Authorizations()).First();
            var httpChallenge = await authz.Http();
            var dnsTxt = acme.AccountKey.DnsTxt(httpChallenge.Token);

            // Not awaited: the listener keeps serving in the background until WaitChallengeDone
            // stops it.
            var challengeTask = ProcessHttpChallenge(httpChallenge); // Start webserver receiving challange answer

            _ = await httpChallenge.Validate(); // Start Dialog with remote server
            // Certificate generation proceeds only when the challenge ended Valid.
            if (await WaitChallengeDone(httpChallenge))
            {
                // Order certificate.

                // Best practices recommend limiting the identified subject fields to these fields, 
                // which are prioritized by most browser to populate the address bar.
                var csrInfo = new CsrInfo
                {
                    CommonName = url,
                    CountryName = "DE",
                    Locality = "Exampletown",
                    Organization = "Alvezo",
                    OrganizationUnit = "Technology",
                    State = "Rhineland-Palatinate"
                };

                // Private key of the certificate.
                var privateKey = KeyFactory.NewKey(KeyAlgorithm.RS256);

                // Finalizes the order with a CSR built from csrInfo and the new key; an exception
                // here is outside the try below and propagates to the caller.
                var cert = await order.Generate(csrInfo, privateKey);
                try
                {
                    var certPem = cert.ToPem();
                    var keyPem = privateKey.ToPem();

                    // Save cert, in a new temp folder that only this user can read
                    var folder = Directory.CreateTempSubdirectory("acme-").FullName;
                    System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "certificate.pem"), cert.ToPem());
                    System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "key.pem"), privateKey.ToPem());

                    return (certPem, keyPem);
                }
                catch (Exception e)
                {
                    // Failures while exporting or writing the PEMs are only logged, and the method
                    // then falls through to the empty pair.
                    _logger.LogInformation(e.Message, e);
                }
            }
            return (string.Empty, string.Empty);
        }

        /// <summary>
        /// GetStoredOrNew Acme account using given email
        /// </summary>
        /// <param name="email">email for new or extisiung( stored in keychain) account</param>
        /// <returns>(pemkey, acmeContext) </returns>
        public async Task<(string, AcmeContext)> GetStoredOrNewAcmeKeyAccount(string email)
        {
            // Captures the server before any account work so the context below uses the same
            // server as the stored key was looked up for.
            var wellKnownServers = _wellKnownServers;

            var pemKey = GetStoredAccountPemKey(email);
            if (pemKey == null)
            {
                // No stored key means a new account is registered with terms of service agreed and
                // its key is stored.
                return await CreateAccount(email, true);
            }
            else
            {
                _logger.LogInformation("Using existing key for " + email);

                var accountKey = KeyFactory.FromPem(pemKey);
                var acme = new AcmeContext(wellKnownServers, accountKey);
                // Binds the context to the account already registered for this key before it is
                // returned.
                await acme.Account();
                return (pemKey, acme);
            }
        }

    }
}
