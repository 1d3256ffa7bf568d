using System.Windows;
using System.Windows.Controls;
using ALVEZO.Ellevia.Wrapper.DBI;
using GTectLPRSetup.ViewModels;

namespace GTectLPRSetup.Views
{
    /// <summary>
    /// Opens and closes server connections and hands them to the connection view model; lists the
    /// LPR channels of the chosen server.
    /// </summary>
    public partial class ConnectionView : UserControl
    {
        private readonly ConnectionHandler _connectionHandler = new ConnectionHandler();

        public ConnectionView()
        {
            InitializeComponent();
            ConnectionList.ItemsSource = _connectionHandler.Connections;
        }

        private ConnectionViewModel ViewModel => (ConnectionViewModel)DataContext;

        private void Connect_Click(object sender, RoutedEventArgs e)
        {
            var connection = _connectionHandler.Connect(AddressBox.Text, UserBox.Text, PasswordBox.Password, out GngServerConnectResult result);
            StatusText.Text = connection == null ? "Connection failed: " + result : string.Empty;
            if (connection != null)
                ViewModel.OnConnectionStatusChanged(connection);
        }

        private void Disconnect_Click(object sender, RoutedEventArgs e)
        {
            var connection = ConnectionList.SelectedItem as ConnectionHandler.ConnectionObject ?? ViewModel.SelectedConnection;
            if (connection == null)
                return;
            connection.Disconnect();
            ViewModel.OnConnectionStatusChanged(connection);
        }

        private void ConnectionList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ViewModel.OnConnectionSelectionChanged(ConnectionList.SelectedItem);
        }

        private void Export_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.exportSetupToServer();
        }
    }
}
