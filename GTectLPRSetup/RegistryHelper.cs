using Microsoft.Win32;

namespace GTectLPRSetup
{
    /// <summary>
    /// Tells the LPR service, through the local registry, which server to connect to; the
    /// channels of that server are registered under ConnectionKey.
    /// </summary>
    public class RegistryHelper
    {
        public const string LPRKey = @"SOFTWARE\GNG\LPR";

        public ConnectionHandler.ConnectionObject Connection { get; set; }

        public string ConnectionKey { get; private set; }

        public void UpdateConnectionParams()
        {
            ConnectionKey = LPRKey + @"\Connections\" + Connection.Address;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ConnectionKey))
            {
                key.SetValue("Address", Connection.Address);
                key.SetValue("User", Connection.User ?? string.Empty);
                key.SetValue("Password", Connection.EncodedPassword ?? string.Empty);
            }
        }
    }
}
