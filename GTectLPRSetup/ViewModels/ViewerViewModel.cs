namespace GTectLPRSetup.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using ALVEZO.Ellevia.Wrapper.DBI;

    /// <summary>
    /// The viewer panel: the channel to show, its region of interest and the character sizes to
    /// outline. Editing the region writes it to the selected channel.
    /// </summary>
    public class ViewerViewModel : INotifyPropertyChanged
    {
        private Visibility _viewerVisibility = Visibility.Hidden;
        private long _mediaChannelID;
        private Rect _roi;

        public GngServer Connection { get; set; }

        public Visibility ViewerVisibility
        {
            get => _viewerVisibility;
            set { _viewerVisibility = value; OnPropertyChanged(); }
        }

        public long MediaChannelID
        {
            get => _mediaChannelID;
            set { _mediaChannelID = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Size of the picture of the channel, empty while none is shown.
        /// </summary>
        public Rect SourceRect { get; set; }

        /// <summary>
        /// Sample boxes of the smallest and largest characters, as left, top, width and height
        /// fractions of the picture.
        /// </summary>
        public List<float> minCharSizeRect { get; } = new List<float>();
        public List<float> maxCharSizeRect { get; } = new List<float>();

        public double RoiLeft { get => _roi.Left; set => SetRoi(value, _roi.Top, _roi.Right, _roi.Bottom, true); }
        public double RoiTop { get => _roi.Top; set => SetRoi(_roi.Left, value, _roi.Right, _roi.Bottom, true); }
        public double RoiRight { get => _roi.Right; set => SetRoi(_roi.Left, _roi.Top, value, _roi.Bottom, true); }
        public double RoiBottom { get => _roi.Bottom; set => SetRoi(_roi.Left, _roi.Top, _roi.Right, value, true); }

        /// <summary>
        /// Takes the region as the settings file stores it; with changedByUser it is also written to
        /// the selected channel, to be saved.
        /// </summary>
        public void SetRoiFromXml(string left, string top, string right, string bottom, bool changedByUser)
        {
            SetRoi(Parse(left), Parse(top), Parse(right), Parse(bottom), changedByUser);
        }

        private static double Parse(string value)
        {
            double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out double result);
            return result;
        }

        private void SetRoi(double left, double top, double right, double bottom, bool changedByUser)
        {
            _roi = new Rect(new Point(left, top), new Point(right, bottom));
            OnPropertyChanged(nameof(RoiLeft));
            OnPropertyChanged(nameof(RoiTop));
            OnPropertyChanged(nameof(RoiRight));
            OnPropertyChanged(nameof(RoiBottom));
            ANPRMediaChannel channel = MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel;
            if (changedByUser && channel != null)
            {
                channel.RoiLeft = _roi.Left.ToString(CultureInfo.InvariantCulture);
                channel.RoiTop = _roi.Top.ToString(CultureInfo.InvariantCulture);
                channel.RoiRight = _roi.Right.ToString(CultureInfo.InvariantCulture);
                channel.RoiBottom = _roi.Bottom.ToString(CultureInfo.InvariantCulture);
                MainWinViewModel.ParameterVM.SaveButtonEnabled = true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
