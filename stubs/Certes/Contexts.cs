// Stand-in for Certes' resource contexts (Certes.Acme: account, order, authorization, http-01
// challenge, certificate chain) and CsrInfo: each talks to its ACME resource URL.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Certes.Acme.Resource;

namespace Certes
{
    public class CsrInfo
    {
        public string? CommonName { get; set; }
        public string? CountryName { get; set; }
        public string? Locality { get; set; }
        public string? Organization { get; set; }
        public string? OrganizationUnit { get; set; }
        public string? State { get; set; }
    }
}

namespace Certes.Acme
{
    public interface IAccountContext
    {
        Task<Account> Deactivate();
    }

    public interface IOrderContext
    {
        Task<IEnumerable<IAuthorizationContext>> Authorizations();

        /// <summary>Waits for the order to be ready, finalizes it with a CSR and downloads the certificate.</summary>
        Task<CertificateChain> Generate(CsrInfo csr, IKey key);
    }

    public interface IAuthorizationContext
    {
        Task<IChallengeContext?> Http();
    }

    public interface IChallengeContext
    {
        string Token { get; }
        string KeyAuthz { get; }
        Task<Challenge> Validate();
        Task<Challenge> Resource();
    }

    public class CertificateChain
    {
        private readonly string _pem;
        internal CertificateChain(string pem) => _pem = pem;
        public string ToPem() => _pem;
    }

    internal static class Json
    {
        internal static readonly JsonSerializerOptions Options = new(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter(JsonNamingPolicy.CamelCase) } };
        internal static T Read<T>(string body) => JsonSerializer.Deserialize<T>(body, Options)!;
    }

    internal sealed class AccountContext(AcmeContext ctx, Uri location) : IAccountContext
    {
        public async Task<Account> Deactivate() =>
            Json.Read<Account>((await ctx.Post(location, new JsonObject { ["status"] = "deactivated" })).Body);
    }

    internal sealed class OrderContext(AcmeContext ctx, Uri location) : IOrderContext
    {
        private async Task<JsonNode> Get() => JsonNode.Parse((await ctx.Post(location, null)).Body)!;

        public async Task<IEnumerable<IAuthorizationContext>> Authorizations() =>
            (await Get())["authorizations"]!.AsArray().Select(a => (IAuthorizationContext)new AuthorizationContext(ctx, new Uri((string)a!))).ToList();

        public async Task<CertificateChain> Generate(CsrInfo csr, IKey key)
        {
            var order = await WhileStatus(await Get(), "pending");
            if ((string?)order["status"] == "ready")
            {
                var names = order["identifiers"]!.AsArray().Select(i => (string)i!["value"]!);
                var finalize = new JsonObject { ["csr"] = Jws.Base64Url(CreateCsr(csr, (Key)key, names)) };
                order = JsonNode.Parse((await ctx.Post(new Uri((string)order["finalize"]!), finalize)).Body)!;
            }
            order = await WhileStatus(order, "ready", "processing");
            if ((string?)order["status"] != "valid")
                throw new AcmeRequestException($"Order {location} is {order["status"]}: {order["error"]}");
            return new CertificateChain((await ctx.Post(new Uri((string)order["certificate"]!), null)).Body);
        }

        private async Task<JsonNode> WhileStatus(JsonNode order, params string[] states)
        {
            for (var i = 0; i < 60 && states.Contains((string?)order["status"]); i++)
            {
                await Task.Delay(1000);
                order = await Get();
            }
            return order;
        }

        private static byte[] CreateCsr(CsrInfo info, Key key, IEnumerable<string> names)
        {
            var dn = new X500DistinguishedNameBuilder();
            if (info.CountryName != null) dn.AddCountryOrRegion(info.CountryName);
            if (info.State != null) dn.AddStateOrProvinceName(info.State);
            if (info.Locality != null) dn.AddLocalityName(info.Locality);
            if (info.Organization != null) dn.AddOrganizationName(info.Organization);
            if (info.OrganizationUnit != null) dn.AddOrganizationalUnitName(info.OrganizationUnit);
            if (info.CommonName != null) dn.AddCommonName(info.CommonName);
            var request = key.Algo is RSA rsa
                ? new CertificateRequest(dn.Build(), rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                : new CertificateRequest(dn.Build(), (ECDsa)key.Algo, HashAlgorithmName.SHA256);
            var san = new SubjectAlternativeNameBuilder();
            foreach (var name in names)
                san.AddDnsName(name);
            request.CertificateExtensions.Add(san.Build());
            return request.CreateSigningRequest();
        }
    }

    internal sealed class AuthorizationContext(AcmeContext ctx, Uri location) : IAuthorizationContext
    {
        public async Task<IChallengeContext?> Http()
        {
            var authz = JsonNode.Parse((await ctx.Post(location, null)).Body)!;
            var http = authz["challenges"]!.AsArray().FirstOrDefault(c => (string?)c!["type"] == "http-01");
            return http == null ? null : new ChallengeContext(ctx, new Uri((string)http["url"]!), (string)http["token"]!);
        }
    }

    internal sealed class ChallengeContext(AcmeContext ctx, Uri location, string token) : IChallengeContext
    {
        public string Token => token;
        public string KeyAuthz => ((Key)ctx.AccountKey).KeyAuthorization(token);
        private bool _validating;
        /// <summary>Asks for the validation once; later calls get the challenge's current state, as an ACME server answers for a challenge already being processed.</summary>
        public async Task<Challenge> Validate()
        {
            var payload = _validating ? null : new JsonObject();
            _validating = true;
            return Json.Read<Challenge>((await ctx.Post(location, payload)).Body);
        }
        public async Task<Challenge> Resource() => Json.Read<Challenge>((await ctx.Post(location, null)).Body);
    }
}
