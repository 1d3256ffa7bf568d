using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Helper;

/// <summary>
/// Checks credentials by really connecting to the DB server. Every call opens and closes a
/// connection.
/// </summary>
public static class ValidationHelper
{
    /// <summary>
    /// Verifies the User with the DB Server. Requires a running GSC.
    /// </summary>
    /// <returns>If the credentials are verified</returns>
    public static bool VerifyUser(string username, string password, string hostname = "localhost")
    {
        // Both disposables are released at scope end, including when Connect throws.
        using var server = new GngServer();
        using var userDataParams = new GngServerConnectParams(hostname, username, DBIHelperFunctions.EncodePassword(password));
        server.SetConnectParams(userDataParams);
        GngServerConnectResult result = server.Connect();
        // The connection is closed before the result is checked, so a successful check leaves no
        // session open.
        server.Disconnect(100);
        return result == GngServerConnectResult.gngConnectOk;
    }
}
