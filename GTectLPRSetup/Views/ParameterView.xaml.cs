using System;
using System.Windows;
using System.Windows.Controls;
using GTectLPRSetup.ViewModels;

namespace GTectLPRSetup.Views
{
    /// <summary>
    /// Edits the LPR parameters of the selected channel and saves them for the LPR service.
    /// </summary>
    public partial class ParameterView : UserControl
    {
        public ParameterView()
        {
            InitializeComponent();
            EngineModeBox.ItemsSource = Enum.GetValues<Enums.EngineMode>();
            SearchInvertedBox.ItemsSource = Enum.GetValues<Enums.SearchInverted>();
            FilterNoiseBox.ItemsSource = Enum.GetValues<Enums.FilterNoise>();
            StreamingModeBox.ItemsSource = Enum.GetValues<Enums.StreamingMode>();
            ActionTypeBox.ItemsSource = Enum.GetValues<Enums.ActionTypes>();
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            ((ParameterViewModel)DataContext).OnSaveButton();
        }
    }
}
