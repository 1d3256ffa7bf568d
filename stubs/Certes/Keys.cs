// Stand-in for Certes' key handling (Certes.KeyFactory, IKey, KeyAlgorithm): ES256/RS256 keys from
// System.Security.Cryptography, PEM import/export, JWK and JWS signing.
using System.Security.Cryptography;
using System.Text;

namespace Certes
{
    public enum KeyAlgorithm { RS256, ES256 }

    public interface IKey
    {
        KeyAlgorithm Algorithm { get; }
        string ToPem();
    }

    public static class KeyFactory
    {
        public static IKey NewKey(KeyAlgorithm algorithm) => algorithm == KeyAlgorithm.ES256
            ? new Key(ECDsa.Create(ECCurve.NamedCurves.nistP256)) : new Key(RSA.Create(2048));

        public static IKey FromPem(string pem)
        {
            AsymmetricAlgorithm alg = pem.Contains("RSA PRIVATE KEY") ? RSA.Create() : ECDsa.Create();
            try { alg.ImportFromPem(pem); }
            catch (CryptographicException) when (alg is ECDsa)
            {
                alg = RSA.Create();
                alg.ImportFromPem(pem);
            }
            return new Key(alg);
        }
    }

    public static class KeyExtensions
    {
        /// <summary>The TXT record value of a dns-01 challenge (RFC 8555 8.4).</summary>
        public static string DnsTxt(this IKey key, string token) =>
            Jws.Base64Url(SHA256.HashData(Encoding.UTF8.GetBytes(((Key)key).KeyAuthorization(token))));
    }

    internal sealed class Key : IKey
    {
        internal readonly AsymmetricAlgorithm Algo;

        internal Key(AsymmetricAlgorithm algo) => Algo = algo;

        public KeyAlgorithm Algorithm => Algo is RSA ? KeyAlgorithm.RS256 : KeyAlgorithm.ES256;

        public string ToPem() => Algo is RSA rsa ? rsa.ExportRSAPrivateKeyPem() : ((ECDsa)Algo).ExportECPrivateKeyPem();

        /// <summary>The JWK with its members in lexicographic order, as the thumbprint (RFC 7638) needs.</summary>
        internal string Jwk()
        {
            if (Algo is RSA rsa)
            {
                var p = rsa.ExportParameters(false);
                return $"{{\"e\":\"{Jws.Base64Url(p.Exponent!)}\",\"kty\":\"RSA\",\"n\":\"{Jws.Base64Url(p.Modulus!)}\"}}";
            }
            var q = ((ECDsa)Algo).ExportParameters(false).Q;
            return $"{{\"crv\":\"P-256\",\"kty\":\"EC\",\"x\":\"{Jws.Base64Url(q.X!)}\",\"y\":\"{Jws.Base64Url(q.Y!)}\"}}";
        }

        internal string KeyAuthorization(string token) =>
            token + "." + Jws.Base64Url(SHA256.HashData(Encoding.UTF8.GetBytes(Jwk())));

        internal byte[] Sign(byte[] data) => Algo is RSA rsa
            ? rsa.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            : ((ECDsa)Algo).SignData(data, HashAlgorithmName.SHA256);
    }
}
