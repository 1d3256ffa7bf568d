using System.Windows;
using GTectLPRSetup.ViewModels;

namespace GTectLPRSetup
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The view model is made first: it creates the shared view models the views show.
        /// </summary>
        public MainWindow()
        {
            DataContext = new MainWinViewModel();
            InitializeComponent();
        }
    }
}
