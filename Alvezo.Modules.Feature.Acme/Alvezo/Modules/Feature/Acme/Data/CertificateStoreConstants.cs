/*
 * Turns the HttpsInlineCertStore store name and location settings into X509 store enums, which the
 * certificate job uses each time it opens a store.
 */
using System.Security.Cryptography.X509Certificates;

namespace Alvezo.Modules.Feature.Acme.Data
{
    public static class CertificateStoreConstants
    {
        public const string CertStoreName = "HttpsInlineCertStore:Certificate:Store";
        public const string CertStoreLocation = "HttpsInlineCertStore:Certificate:Location";
      
        /// <summary>
        /// Names are compared exactly and case-sensitively; null or unrecognised text gives My.
        /// </summary>
        public static StoreName ConvertToStoreName(string? storeName)
        {
            return storeName switch
            {
                "AddressBook" => StoreName.AddressBook,
                "AuthRoot" => StoreName.AuthRoot,
                "CertificateAuthority" => StoreName.CertificateAuthority,
                "Disallowed" => StoreName.Disallowed,
                "My" => StoreName.My,
                "Root" => StoreName.Root,
                "TrustedPeople" => StoreName.TrustedPeople,
                "TrustedPublisher" => StoreName.TrustedPublisher,               
                _ => StoreName.My,
            };
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so null, unknown text, or "localmachine" in lower
        /// case all give CurrentUser.
        /// </summary>
        public static StoreLocation ConvertToStoreLocation(string? storeLocation)
        {
            return storeLocation switch
            {
                "LocalMachine" => StoreLocation.LocalMachine,
                "CurrentUser" => StoreLocation.CurrentUser,
                _ => StoreLocation.CurrentUser,                
            };
        }
    }
}
