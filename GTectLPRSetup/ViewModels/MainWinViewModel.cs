/*
 * Creates the connection, parameter, results and viewer view models and stores them in static
 * properties, through which the view models reach each other. Every new MainWinViewModel replaces
 * all four, so it has to be constructed before any connection event or channel selection runs.
 */
namespace GTectLPRSetup.ViewModels
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    public class MainWinViewModel
    {
        public MainWinViewModel()
        {
            ConnectionChannelVM = new ConnectionViewModel();
            ParameterVM = new ParameterViewModel();
            ResultsVM = new ResultsViewModel();
            ViewerVM = new ViewerViewModel();
        }
        public static ConnectionViewModel ConnectionChannelVM { get; set; }
        public static ParameterViewModel ParameterVM { get; set; }
        public static ResultsViewModel ResultsVM { get; set; }
        public static ViewerViewModel ViewerVM { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
