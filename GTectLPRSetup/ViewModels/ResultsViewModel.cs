namespace GTectLPRSetup.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using ALVEZO.Ellevia.Actions;
    using ALVEZO.Ellevia.Actions.VCA;
    using ALVEZO.Ellevia.Actions.Video;
    using ALVEZO.Ellevia.PLC;

    /// <summary>
    /// The plates the server reported while this program runs. With FilterChannel only those of
    /// the selected channel are listed.
    /// </summary>
    public class ResultsViewModel : INotifyPropertyChanged
    {
        private readonly ObservableCollection<ANPRResult> _results = new ObservableCollection<ANPRResult>();
        private ObservableCollection<ANPRResult> _filteredList = new ObservableCollection<ANPRResult>();
        private Visibility _resultListVisibility = Visibility.Collapsed;
        private bool _filterChannel;

        public Visibility ResultListVisibility
        {
            get => _resultListVisibility;
            set { _resultListVisibility = value; OnPropertyChanged(); }
        }

        public bool FilterChannel
        {
            get => _filterChannel;
            set { _filterChannel = value; OnPropertyChanged(); SetFilteredList(); }
        }

        /// <summary>
        /// The listed results, newest first.
        /// </summary>
        public ObservableCollection<ANPRResult> FilteredList
        {
            get => _filteredList;
            set { _filteredList = value; OnPropertyChanged(); }
        }

        public void SetFilteredList()
        {
            ANPRMediaChannel channel = MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel;
            FilteredList = new ObservableCollection<ANPRResult>(FilterChannel ? _results.Where(r => channel != null && r.ChannelID == channel.MappedID) : _results);
        }

        /// <summary>
        /// Shows the newest result of the channel in the parameter panel, or clears it.
        /// </summary>
        public void SetCurrentRecognitionValues(ANPRMediaChannel channel)
        {
            ANPRResult last = _results.FirstOrDefault(r => r.ChannelID == channel.MappedID);
            ParameterViewModel parameters = MainWinViewModel.ParameterVM;
            parameters.Result = last?.PlateNo;
            parameters.RecognizedCountry = last?.Country;
            parameters.Confidence = last?.Confidence.ToString();
            parameters.Channel = last != null ? channel.Name : null;
        }

        public void OnRecognitionReceived(object sender, NPRRecognition recognition)
        {
            Add(recognition, recognition.PlateNo, recognition.Country, recognition.Channel, recognition.TimeStamp, recognition.Weight);
        }

        public void OnRecognitionReceived(object sender, LPRRecognition recognition)
        {
            Add(recognition, recognition.PlateNo, recognition.Country, recognition.Channel, recognition.TimeStamp, recognition.Weight);
        }

        /// <summary>
        /// Actions arrive on the callback thread of the server connection, so the lists are
        /// changed on the UI thread.
        /// </summary>
        private void Add(GngAction action, string plateNo, string country, TPlcMediaChannelID channel, DateTimeOffset timeStamp, int weight)
        {
            var result = new ANPRResult
            {
                ActionName = action.GetType().Name,
                PlateNo = plateNo,
                Country = country,
                ChannelID = channel?.ChannelID ?? 0,
                ChannelName = channel?.ChannelName,
                TimeStamp = timeStamp,
                Confidence = weight,
            };
            Application.Current.Dispatcher.Invoke(() =>
            {
                _results.Insert(0, result);
                ANPRMediaChannel selected = MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel;
                if (!FilterChannel || (selected != null && selected.MappedID == result.ChannelID))
                    FilteredList.Insert(0, result);
                if (selected != null && selected.MappedID == result.ChannelID)
                    SetCurrentRecognitionValues(selected);
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
