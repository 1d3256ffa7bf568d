using System;
using System.Collections.ObjectModel;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace GTectLPRSetup
{
    /// <summary>
    /// Keeps the server connections opened in the connection view.
    /// </summary>
    public class ConnectionHandler
    {
        public ObservableCollection<ConnectionObject> Connections { get; } = new ObservableCollection<ConnectionObject>();

        /// <summary>
        /// Connects to a server; the connection is listed when it succeeds, else null is returned.
        /// </summary>
        public ConnectionObject Connect(string address, string user, string password, out GngServerConnectResult result)
        {
            string encodedPassword = DBIHelperFunctions.EncodePassword(password);
            var server = new GngServer(new GngServerConnectParams(address, user, encodedPassword));
            result = server.Connect();
            if (result != GngServerConnectResult.ConnectOk)
            {
                server.Dispose();
                return null;
            }
            var connection = new ConnectionObject(this, address, user, encodedPassword, new ServerConnection(server));
            Connections.Add(connection);
            return connection;
        }

        /// <summary>
        /// One server connection. After Disconnect it stays listed until it is destroyed.
        /// </summary>
        public class ConnectionObject
        {
            private readonly ConnectionHandler _handler;

            internal ConnectionObject(ConnectionHandler handler, string address, string user, string encodedPassword, ServerConnection connection)
            {
                _handler = handler;
                Address = address;
                User = user;
                EncodedPassword = encodedPassword;
                Connection = connection;
            }

            public string Address { get; }
            public string User { get; }
            public string EncodedPassword { get; }
            public ServerConnection Connection { get; private set; }
            public bool Connected => Connection != null;

            public void Disconnect()
            {
                Connection?.Dispose();
                Connection = null;
            }

            public void DestroyConnectionObject()
            {
                Disconnect();
                _handler.Connections.Remove(this);
            }

            public override string ToString() => Address;
        }

        /// <summary>
        /// The open connection; other SDK objects attach to it through its native handle.
        /// </summary>
        public class ServerConnection : IDisposable
        {
            private readonly GngServer _server;

            internal ServerConnection(GngServer server)
            {
                _server = server;
            }

            public void Get_ServerHandle(out IntPtr serverHandle)
            {
                serverHandle = _server.GetNativeConnectionHandle();
            }

            public void Dispose()
            {
                _server.Disconnect(1000);
                _server.Dispose();
            }
        }
    }
}
