namespace Alvezo.Acme.Services
{
    public interface IAcmeService
    {
        /// <summary>
        /// Create order 4 acme and recieve KeyPair upon validated
        /// </summary>
        /// <param name="user"></param>
        /// <param name="url"></param>
        /// <returns>KeyPair after challenge over http is successful - string pair is string.Empty if validation reports failure</returns>
        Task<(string, string)> Order(string user, string url);
        Task<(string, string)> Order(string user, string url, bool staging);
    }
}
