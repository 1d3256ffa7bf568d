// Stand-in for Certes' AcmeContext, WellKnownServers and AcmeRequestException: the ACME directory,
// nonces and JWS-signed requests (RFC 8555 6.2-6.5), account creation/lookup and new orders.
using System.Collections.Concurrent;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json.Nodes;
using Certes.Acme;

namespace Certes
{
    public static class WellKnownServers
    {
        public static Uri LetsEncryptV2 { get; set; } = new("https://acme-v02.api.letsencrypt.org/directory");
        public static Uri LetsEncryptStagingV2 { get; set; } = new("https://acme-staging-v02.api.letsencrypt.org/directory");
    }

    public class AcmeRequestException : Exception
    {
        public AcmeRequestException(string message) : base(message) { }
    }

    public class AcmeContext
    {
        private static readonly HttpClient Http = new();
        private readonly Uri _directoryUri;
        private readonly ConcurrentBag<string> _nonces = new();
        private JsonNode? _directory;
        private Uri? _accountLocation;

        public AcmeContext(Uri directoryUri, IKey? accountKey = null)
        {
            _directoryUri = directoryUri;
            AccountKey = accountKey ?? KeyFactory.NewKey(KeyAlgorithm.ES256);
        }

        public IKey AccountKey { get; }

        public async Task<IAccountContext> NewAccount(string email, bool termsOfServiceAgreed)
        {
            var payload = new JsonObject { ["contact"] = new JsonArray("mailto:" + email), ["termsOfServiceAgreed"] = termsOfServiceAgreed };
            _accountLocation = (await Post(await Resource("newAccount"), payload, true)).Location;
            return new AccountContext(this, _accountLocation!);
        }

        /// <summary>Looks up the account of <see cref="AccountKey"/> (onlyReturnExisting).</summary>
        public async Task<IAccountContext> Account()
        {
            _accountLocation ??= (await Post(await Resource("newAccount"), new JsonObject { ["onlyReturnExisting"] = true }, true)).Location;
            return new AccountContext(this, _accountLocation!);
        }

        public async Task<IOrderContext> NewOrder(IList<string> identifiers)
        {
            var ids = new JsonArray(identifiers.Select(i => (JsonNode)new JsonObject { ["type"] = "dns", ["value"] = i }).ToArray());
            return new OrderContext(this, (await Post(await Resource("newOrder"), new JsonObject { ["identifiers"] = ids })).Location!);
        }

        private async Task<Uri> Resource(string name)
        {
            _directory ??= JsonNode.Parse(await Http.GetStringAsync(_directoryUri));
            return new Uri((string)_directory![name]!);
        }

        private async Task<string> Nonce()
        {
            if (_nonces.TryTake(out var nonce))
                return nonce;
            using var resp = await Http.SendAsync(new HttpRequestMessage(HttpMethod.Head, await Resource("newNonce")));
            return resp.Headers.GetValues("Replay-Nonce").First();
        }

        /// <summary>Signed POST (payload null = POST-as-GET), retried on badNonce as RFC 8555 6.5 asks.</summary>
        internal async Task<(Uri? Location, string Body)> Post(Uri url, JsonNode? payload, bool useJwk = false)
        {
            if (!useJwk && _accountLocation == null)
                await Account();
            var key = (Key)AccountKey;
            for (var attempt = 0; ; attempt++)
            {
                var header = new JsonObject { ["alg"] = key.Algorithm.ToString(), ["nonce"] = await Nonce(), ["url"] = url.ToString() };
                if (useJwk) header["jwk"] = JsonNode.Parse(key.Jwk()); else header["kid"] = _accountLocation!.ToString();
                using var content = new StringContent(Jws.Sign(key, header.ToJsonString(), payload?.ToJsonString() ?? ""), Encoding.UTF8);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/jose+json");
                using var resp = await Http.PostAsync(url, content);
                if (resp.Headers.TryGetValues("Replay-Nonce", out var nonces))
                    _nonces.Add(nonces.First());
                var body = await resp.Content.ReadAsStringAsync();
                if (resp.IsSuccessStatusCode)
                    return (resp.Headers.Location is Uri l ? new Uri(url, l) : null, body);
                if (attempt < 5 && body.Contains("urn:ietf:params:acme:error:badNonce"))
                    continue;
                throw new AcmeRequestException($"{(int)resp.StatusCode} {url}: {body}");
            }
        }
    }

    internal static class Jws
    {
        internal static string Base64Url(byte[] data) => Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        /// <summary>Flattened JWS JSON serialization (RFC 7515 7.2.2).</summary>
        internal static string Sign(Key key, string protectedHeader, string payload)
        {
            var p = Base64Url(Encoding.UTF8.GetBytes(protectedHeader));
            var b = Base64Url(Encoding.UTF8.GetBytes(payload));
            var s = Base64Url(key.Sign(Encoding.ASCII.GetBytes(p + "." + b)));
            return new JsonObject { ["protected"] = p, ["payload"] = b, ["signature"] = s }.ToJsonString();
        }
    }
}
