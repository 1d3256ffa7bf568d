/*
 * Edits the recognition parameters of whichever media channel is selected in the connection view,
 * and hands the connection view's server list to an XML writer. Bound properties clamp their
 * input, raise PropertyChanged and set SaveButtonEnabled. OnPropertyChanged then copies the
 * changed value onto MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel and puts
 * that channel object into its server's list, which is what a save writes. OnSaveButton writes on
 * a worker thread and then signals a named event. GetOldSettings goes the other way: it parses
 * stored settings into each channel, falls back to defaults, and pushes each parsed channel into
 * the properties through UpdateUI.
 */
using Ellevia.Components.WPF;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Media;

namespace GTectLPRSetup.ViewModels
{
    /// <summary>
    /// One instance serves whichever channel is selected. It holds no reference to a channel and
    /// reads CurrentlySelectedMediaChannel at each write, so changing the selection redirects later
    /// edits; with no selection, edits stay in this object.
    /// </summary>
    public class ParameterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Reflects only the latest setter call. Most setters set it true when their value changed
        /// and false when an equal value was assigned, so a run of assignments ends with whatever
        /// the last one decided.
        /// </summary>
        private bool _saveButtonEnabled;
        private Visibility _parameterVisibility;

        private int _frameRateForAnalysis;
        private int _maxRotationAngle;
        private int _resultsAfterNSeconds;
        private int _resultsAfterNReadings;
        private string _laneName;
        /// <summary>
        /// Character sizes are doubles and are mirrored to the channel's MinLetterHeight and
        /// MaxLetterHeight.
        /// </summary>
        private Double _minCharacterSize, _maxCharacterSize;
        private int _minNumberCharacters;
        private int _maxNumberCharacters;
        private int _minCharacterConfidence;
        private int _minPlateConfidence;
        private int _xScale;
        private int _yScale;
        private Enums.ActionTypes _ActionType;
        /// <summary>
        /// Border brushes for the character size and character count inputs; CheckValidity switches
        /// them between red and the theme outline brush.
        /// </summary>
        private Brush _brushCharSize, _brushCharNum, _brushCharConf;
        public bool isUserInputMin, isUserInputMax;

        private Enums.SearchInverted _useSearchInverted;
        private Enums.FilterNoise _FilterNoise;
        private Enums.StreamingMode _StreamingMode;
        private bool _ColorDetection;
        private bool _StateRecognition;
        private int? _MaxPlates;
        private bool _oneRowOnly, _showWithSpaces;
        private int _MinContrast;
        /// <summary>
        /// Starts at standard, the same value that SetDefaultValues and the parse fallbacks in
        /// GetOldSettings use.
        /// </summary>
        private Enums.EngineMode _EngineMode = Enums.EngineMode.standard;
        private string _country;

        /// <summary>
        /// Filled by ReadAvailableCountries from the classifier data folder; stays null when that
        /// folder does not exist or holds no files.
        /// </summary>
        private ObservableCollection<string> _availableCountries;

        /// <summary>
        /// The five strings from here down are display-only. Their names are not cases in
        /// UpdateMediaChannelProperties, so setting them never writes to a channel.
        /// </summary>
        private string _result;
        private string _recognizedCountry;
        private string _confidence;
        private string _channel;
        private string _symbolHeight;

        /// <summary>
        /// Named event opened or created in the constructor and set by each save thread after the
        /// XML write.
        /// </summary>
        private EventWaitHandle NotifyLocalConfigChangedEventHandle;
        /// <summary>
        /// Replaced on every OnSaveButton call, whether or not the new thread gets started.
        /// </summary>
        private Thread WriteXmlThread;
        /// <summary>
        /// Static, so the guard covers every instance. OnSaveButton clears it before starting a
        /// write, and UpdateXmlFile sets it back to true once WriteInfosToXmlFile returns.
        /// </summary>
        private static bool finished = true;

        /// <summary>
        /// Starts with the parameter panel collapsed, attaches to the named notification event,
        /// then loads the country list. ReadAvailableCountries can show a modal warning during
        /// construction when the data folder is empty.
        /// </summary>
        public ParameterViewModel()
        {
            _parameterVisibility = Visibility.Collapsed;

            // With a name, this constructor opens the event if it already exists and creates it
            // otherwise, so any process using the same name shares this one event; the
            // initial-state argument only matters when it is created here.
            NotifyLocalConfigChangedEventHandle = new EventWaitHandle(
                  false,                                                                            //the event is initially in a nonsignaled, or reset, state.
                  EventResetMode.AutoReset,                                                         //it resets automatically after a single waiting thread has been released
                  "Global\\!!!!!*****§§§§§---G-TECT_ANPR_US_LOCAL_CONFIG_CHANGED_NOTIFICATION---$$$$$*****!!!!!");

            ReadAvailableCountries();
        }

        #region properties
        /// <summary>
        /// Raising this name also goes through OnPropertyChanged, so every enable or disable
        /// re-runs UpdateServerListForXml; the name has no case in UpdateMediaChannelProperties.
        /// </summary>
        public bool SaveButtonEnabled
        {
            get { return _saveButtonEnabled; }
            set
            {
                _saveButtonEnabled = value;
                OnPropertyChanged("SaveButtonEnabled");
            }
        }

        public Visibility ParameterVisibility
        {
            get { return _parameterVisibility; }
            set
            {
                _parameterVisibility = value;
                OnPropertyChanged("ParameterVisibility");
            }
        }

        /// <summary>
        /// Values below 1 are raised to 1 and there is no upper bound. The equality test uses the
        /// incoming value, so assigning 0 while 1 is stored still counts as a change: it stores 1,
        /// notifies and enables Save.
        /// </summary>
        public int FrameRateForAnalysis
        {
            get { return _frameRateForAnalysis; }
            set
            {
                if (_frameRateForAnalysis != value)
                {
                    if (value < 1)
                    {
                        _frameRateForAnalysis = 1;
                    }
                    else
                    {
                        _frameRateForAnalysis = value;
                    }

                    SaveButtonEnabled = true;
                    OnPropertyChanged("FrameRateForAnalysis");
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Stored without range checks; the notification copies it to the channel's
        /// MaxRotationAngle.
        /// </summary>
        public int MaxRotationAngle
        {
            get { return _maxRotationAngle; }
            set
            {
                if (_maxRotationAngle != value)
                {
                    _maxRotationAngle = value;
                    OnPropertyChanged("MaxRotationAngle");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        public int ResultsAfterNSeconds
        {
            get { return _resultsAfterNSeconds; }
            set
            {
                if (_resultsAfterNSeconds != value)
                {
                    _resultsAfterNSeconds = value;
                    OnPropertyChanged("ResultsAfterNSeconds");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// StreamingMode forces this to 1 when switched to single; otherwise it is stored as given,
        /// with no range check.
        /// </summary>
        public int ResultsAfterNReadings
        {
            get { return _resultsAfterNReadings; }
            set
            {
                if (_resultsAfterNReadings != value)
                {
                    _resultsAfterNReadings = value;
                    OnPropertyChanged("ResultsAfterNReadings");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// UpdateMediaChannelProperties maps this to the channel's LaneName1.
        /// </summary>
        public string LaneName
        {
            get { return _laneName; }
            set
            {
                if (_laneName != value)
                {
                    _laneName = value;
                    OnPropertyChanged("LaneName");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Clamped to 8..200, then mirrored into the viewer's minimum-size overlay list and onto
        /// the selected channel.
        /// </summary>
        public Double MinCharacterSize
        {
            get { return _minCharacterSize; }
            set
            {
                // This first check runs against the stored pair before the new value is applied,
                // so it can only color the border for the old state. The check at the end of the
                // branch decides the final brush and Save state.
                CheckValidity("CharacterSize");
                if (_minCharacterSize != value)
                {
                    // Example: 5 becomes 8, while 120 is stored as is.
                    if (value < 8)
                    {
                        _minCharacterSize = 8;
                    }
                    else if (value > 200)
                    {
                        // Values above 200 go back through this setter with 200. The nested call
                        // stores 200 and updates the overlay and channel when 200 is not already
                        // stored, and this outer call then notifies and repeats the updates with
                        // the same value.
                        MinCharacterSize = 200;
                    }
                    else
                    {
                        _minCharacterSize = value;
                    }
                    OnPropertyChanged("MinCharacterSize");

                    // Indexed writes below need at least four entries. When there are fewer, four
                    // zeros are appended, which also covers a partly filled list.
                    if (MainWinViewModel.ViewerVM.minCharSizeRect.Count < 4)
                    {
                        MainWinViewModel.ViewerVM.minCharSizeRect.Add(0);
                        MainWinViewModel.ViewerVM.minCharSizeRect.Add(0);
                        MainWinViewModel.ViewerVM.minCharSizeRect.Add(0);
                        MainWinViewModel.ViewerVM.minCharSizeRect.Add(0);
                    }

                    // Entries 0 and 1 are fixed; only entries 2 and 3 depend on the source image.
                    MainWinViewModel.ViewerVM.minCharSizeRect[0] = Convert.ToSingle(0.2);
                    MainWinViewModel.ViewerVM.minCharSizeRect[1] = Convert.ToSingle(0.3);
                    // Entry 2 divides a fixed 130 by the source width; for a source 1920 wide it
                    // is 130 / 1920 ≈ 0.068.
                    MainWinViewModel.ViewerVM.minCharSizeRect[2] = Convert.ToSingle(130.0 / MainWinViewModel.ViewerVM.SourceRect.Width);

                    // Entry 3 is the size as a fraction of the source height, e.g. 20 / 1080 ≈
                    // 0.0185. Without a positive height it divides by 1000 instead, giving 0.02
                    // for 20.
                    if (MainWinViewModel.ViewerVM.SourceRect.Height > 0)
                        MainWinViewModel.ViewerVM.minCharSizeRect[3] = Convert.ToSingle(_minCharacterSize / MainWinViewModel.ViewerVM.SourceRect.Height);
                    else
                        MainWinViewModel.ViewerVM.minCharSizeRect[3] = Convert.ToSingle(_minCharacterSize / 1000.0);

                    // Writes the channel directly. OnPropertyChanged above does the same through
                    // UpdateMediaChannelProperties only when it has subscribers, so this line gets
                    // the value to the channel even without them.
                    if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null) MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MinLetterHeight = _minCharacterSize;

                    // Save is enabled before the final check so that an invalid pair, with min at
                    // or above max, switches it back off.
                    SaveButtonEnabled = true;
                    CheckValidity("CharacterSize");
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Same flow as MinCharacterSize, but clamped to 8..400 (e.g. 500 becomes 400) and drawn
        /// into maxCharSizeRect.
        /// </summary>
        public Double MaxCharacterSize
        {
            get { return _maxCharacterSize; }
            set
            {
                CheckValidity("CharacterSize");
                if (_maxCharacterSize != value)
                {
                    if (value < 8)
                    {
                        _maxCharacterSize = 8;
                    }
                    else if (value > 400)
                    {
                        _maxCharacterSize = 400;
                    }
                    else
                    {
                        _maxCharacterSize = value;
                    }
                    OnPropertyChanged("MaxCharacterSize");

                    if (MainWinViewModel.ViewerVM.maxCharSizeRect.Count < 4)
                    {
                        MainWinViewModel.ViewerVM.maxCharSizeRect.Add(0);
                        MainWinViewModel.ViewerVM.maxCharSizeRect.Add(0);
                        MainWinViewModel.ViewerVM.maxCharSizeRect.Add(0);
                        MainWinViewModel.ViewerVM.maxCharSizeRect.Add(0);
                    }

                    // Fixed values 0.5 and 0.4 for the maximum-size overlay, where the minimum one
                    // uses 0.2 and 0.3.
                    MainWinViewModel.ViewerVM.maxCharSizeRect[0] = Convert.ToSingle(0.5);
                    MainWinViewModel.ViewerVM.maxCharSizeRect[1] = Convert.ToSingle(0.4);
                    MainWinViewModel.ViewerVM.maxCharSizeRect[2] = Convert.ToSingle(130.0 / MainWinViewModel.ViewerVM.SourceRect.Width);

                    // Same height fraction as for the minimum: 100 on a source 1080 high gives
                    // about 0.093.
                    if (MainWinViewModel.ViewerVM.SourceRect.Height > 0)
                        MainWinViewModel.ViewerVM.maxCharSizeRect[3] = Convert.ToSingle(_maxCharacterSize / MainWinViewModel.ViewerVM.SourceRect.Height);
                    else
                        MainWinViewModel.ViewerVM.maxCharSizeRect[3] = Convert.ToSingle(_maxCharacterSize / 1000.0);

                    if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null) MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MaxLetterHeight = _maxCharacterSize;

                    SaveButtonEnabled = true;
                    CheckValidity("CharacterSize");
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Clamped to 3..9 (2 becomes 3, 12 becomes 9), checked against MaxNumberCharacters, and
        /// written to the channel's MinCharactersToAccept.
        /// </summary>
        public int MinNumberCharacters
        {
            get { return _minNumberCharacters; }
            set
            {
                CheckValidity("CharacterNumber");
                if (_minNumberCharacters != value)
                {
                    if (value < 3)
                    {
                        _minNumberCharacters = 3;
                    }
                    else if (value > 9)
                    {
                        _minNumberCharacters = 9;
                    }
                    else
                    {
                        _minNumberCharacters = value;
                    }
                    OnPropertyChanged("MinNumberCharacters");
                    SaveButtonEnabled = true;
                    CheckValidity("CharacterNumber");
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Clamped to 3..15. With min 9 and max 9, the final CheckValidity paints the border red
        /// and disables Save, because equal counts are rejected.
        /// </summary>
        public int MaxNumberCharacters
        {
            get { return _maxNumberCharacters; }
            set
            {
                CheckValidity("CharacterNumber");
                if (_maxNumberCharacters != value)
                {
                    if (value < 3)
                    {
                        _maxNumberCharacters = 3;
                    }
                    else if (value > 15)
                    {
                        _maxNumberCharacters = 15;
                    }
                    else
                    {
                        _maxNumberCharacters = value;
                    }
                    OnPropertyChanged("MaxNumberCharacters");
                    SaveButtonEnabled = true;
                    CheckValidity("CharacterNumber");
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Only 0 is raised to 1, and only values above 100 are cut to 100: 0 gives 1, 150 gives
        /// 100, and 60 is stored as is.
        /// </summary>
        public int MinCharacterConfidence
        {
            get { return _minCharacterConfidence; }
            set
            {
                if (MinCharacterConfidence != value)
                {
                    if (value == 0)
                    {
                        _minCharacterConfidence = 1;
                    }
                    else if (value > 100)
                    {
                        _minCharacterConfidence = 100;
                    }
                    else
                    {
                        _minCharacterConfidence = value;
                    }
                    OnPropertyChanged("MinCharacterConfidence");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Same range handling as MinCharacterConfidence, written to the channel's
        /// MinPlateConfidence.
        /// </summary>
        public int MinPlateConfidence
        {
            get { return _minPlateConfidence; }
            set
            {
                if (_minPlateConfidence != value)
                {
                    if (value == 0)
                    {
                        _minPlateConfidence = 1;
                    }
                    else if (value > 100)
                    {
                        _minPlateConfidence = 100;
                    }
                    else
                    {
                        _minPlateConfidence = value;
                    }
                    OnPropertyChanged("MinPlateConfidence");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Stored without range checks and copied to the channel's XYScaleX; YScale below does the
        /// same for XYScaleY.
        /// </summary>
        public int XScale
        {
            get { return _xScale; }
            set
            {
                if (_xScale != value)
                {
                    _xScale = value;
                    OnPropertyChanged("XScale");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        public int YScale
        {
            get { return _yScale; }
            set
            {
                if (_yScale != value)
                {
                    _yScale = value;
                    OnPropertyChanged("YScale");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Unlike the other equality-checked setters, this one always stores and notifies; only
        /// SaveButtonEnabled depends on whether the value differed.
        /// </summary>
        public Enums.ActionTypes ActionType
        {
            get { return _ActionType; }
            set
            {
                bool changed = (_ActionType != value) ? true : false;
                _ActionType = value; OnPropertyChanged("ActionType");
                SaveButtonEnabled = changed;
            }
        }

        /// <summary>
        /// All three brush setters raise the name "_Brush". CheckValidity follows each assignment
        /// with a notification under the property's own name.
        /// </summary>
        public Brush _BrushCharSize
        {
            get { return _brushCharSize; }
            set { _brushCharSize = value; OnPropertyChanged("_Brush"); }
        }

        public Brush _BrushCharNum
        {
            get { return _brushCharNum; }
            set { _brushCharNum = value; OnPropertyChanged("_Brush"); }
        }

        public Brush _BrushCharConf
        {
            get { return _brushCharConf; }
            set { _brushCharConf = value; OnPropertyChanged("_Brush"); }
        }

        /// <summary>
        /// This and the following option setters have no equality check, so every assignment
        /// notifies. Within the setter, Save is enabled only when a channel is selected; with none,
        /// the value stays local to this object.
        /// </summary>
        public Enums.SearchInverted UseSearchInverted
        {
            get { return _useSearchInverted; }
            set
            {
                _useSearchInverted = value;
                OnPropertyChanged("UseSearchInverted");
                // The direct channel write repeats what UpdateMediaChannelProperties does during
                // the notification, and that notification only happens when PropertyChanged has
                // subscribers.
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.UseSearchInverted = _useSearchInverted;
                    SaveButtonEnabled = true;
                }
            }
        }

        public Enums.FilterNoise FilterNoise
        {
            get { return _FilterNoise; }
            set
            {
                _FilterNoise = value; OnPropertyChanged("FilterNoise");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.FilterNoise = _FilterNoise;
                    SaveButtonEnabled = true;
                }
            }
        }

        public Enums.StreamingMode StreamingMode
        {
            get { return _StreamingMode; }
            set
            {
                _StreamingMode = value; OnPropertyChanged("StreamingMode");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.StreamingMode = _StreamingMode;
                    // Switching to single forces one reading per result, so 3 becomes 1. For other
                    // modes the current value is reassigned; the equality check treats that as no
                    // change and disables Save.
                    ResultsAfterNReadings = (value == Enums.StreamingMode.single) ? 1 : ResultsAfterNReadings;
                    // Must come after the ResultsAfterNReadings assignment, which may have just
                    // disabled Save.
                    SaveButtonEnabled = true;
                }
            }
        }

        public bool ColorDetection
        {
            get { return _ColorDetection; }
            set
            {
                _ColorDetection = value; OnPropertyChanged("ColorDetection");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.ColorDetection = value;
                    SaveButtonEnabled = true;
                }
            }
        }

        public bool StateRecognition
        {
            get { return _StateRecognition; }
            set
            {
                _StateRecognition = value; OnPropertyChanged("StateRecognition");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.StateRecognition = value;
                    SaveButtonEnabled = true;
                }
            }
        }

        /// <summary>
        /// Nullable, and a null is passed on to the channel unchanged. GetOldSettings turns a
        /// missing or empty stored value into 1.
        /// </summary>
        public int? MaxPlates
        {
            get { return _MaxPlates; }
            set
            {
                _MaxPlates = value; OnPropertyChanged("MaxPlates");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MaxPlates = MaxPlates;
                    SaveButtonEnabled = true;
                }
            }
        }

        public bool OneRowOnly
        {
            get { return _oneRowOnly; }
            set
            {
                _oneRowOnly = value; OnPropertyChanged("OneRowOnly");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.OneRowOnly = OneRowOnly;
                    SaveButtonEnabled = true;
                }
            }
        }

        public bool ShowWithSpaces
        {
            get { return _showWithSpaces; }
            set
            {
                _showWithSpaces = value; OnPropertyChanged("ShowWithSpaces");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.ShowWithSpaces = ShowWithSpaces;
                    SaveButtonEnabled = true;
                }
            }
        }

        /// <summary>
        /// No range check. SetDefaultValues gives 50 or 12 depending on the channel's engine mode.
        /// </summary>
        public int MinContrast
        {
            get { return _MinContrast; }
            set
            {
                _MinContrast = value;
                OnPropertyChanged("MinContrast");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MinContrast = MinContrast;
                    SaveButtonEnabled = true;
                }
            }
        }

        /// <summary>
        /// Changing the mode here does not recompute FilterNoise or MinContrast; only
        /// SetDefaultValues derives those from the mode.
        /// </summary>
        public Enums.EngineMode EngineMode
        {
            get { return _EngineMode; }
            set
            {
                _EngineMode = value;
                OnPropertyChanged("EngineMode");
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.EngineMode = _EngineMode;
                    SaveButtonEnabled = true;
                }
            }
        }

        /// <summary>
        /// Compared with ordinal, case-sensitive string equality, so "au" and "AU" count as
        /// different; AvailableCountries holds upper-case names.
        /// </summary>
        public string Country
        {
            get { return _country; }
            set
            {
                if (_country != value)
                {
                    _country = value;
                    OnPropertyChanged("Country");
                    SaveButtonEnabled = true;
                }
                else
                {
                    SaveButtonEnabled = false;
                }
            }
        }

        /// <summary>
        /// Replacing the collection raises a notification, while items added to it are reported by
        /// the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<string> AvailableCountries
        {
            get { return _availableCountries; }
            set
            {
                _availableCountries = value;
                OnPropertyChanged("AvailableCountries");
            }
        }

        public string Result
        {
            get { return _result; }
            set
            {
                _result = value;
                OnPropertyChanged("Result");
            }
        }

        public string RecognizedCountry
        {
            get { return _recognizedCountry; }
            set
            {
                _recognizedCountry = value;
                OnPropertyChanged("RecognizedCountry");
            }
        }

        public string Confidence
        {
            get { return _confidence; }
            set
            {
                _confidence = value;
                OnPropertyChanged("Confidence");
            }
        }

        public string Channel
        {
            get { return _channel; }
            set
            {
                _channel = value;
                OnPropertyChanged("Channel");
            }
        }

        public string SymbolHeight
        {
            get { return _symbolHeight; }
            set
            {
                _symbolHeight = value;
                OnPropertyChanged("SymbolHeight");
            }
        }
        #endregion

        #region onMethods

        /// <summary>
        /// Starts the background save and returns at once without waiting for the write; the worker
        /// thread signals the named event after UpdateXmlFile finishes.
        /// </summary>
        public void OnSaveButton()
        {
            // Set runs on the writer thread once the write has completed. AutoReset releases one
            // waiting thread per Set, and the Global\ prefix puts the named event in the
            // session-wide namespace so the service process can open it.
            WriteXmlThread = new Thread(() => { UpdateXmlFile(); NotifyLocalConfigChangedEventHandle.Set(); });
            WriteXmlThread.Name = "XmlWriterThread";
            // finished is static and shared by all instances; while a previous write is still
            // running, neither a new write nor the service notification happens, and Save stays
            // enabled so the save can be repeated.
            if (finished)
            {
                finished = false;
                // A newly constructed Thread reports Unstarted, so this test passes for the thread
                // built above.
                if (WriteXmlThread.ThreadState == ThreadState.Stopped || WriteXmlThread.ThreadState == ThreadState.Unstarted)
                    WriteXmlThread.Start();

                // Save is disabled as soon as the write is started, not when it completes.
                SaveButtonEnabled = false;
            }
        }
        #endregion

        #region methods

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Besides notifying bindings, this is where edits reach the model: it forwards the named
        /// value to the selected channel and refreshes the server list. All of this sits inside the
        /// subscriber check, so with no listener attached nothing is forwarded. Every caller in
        /// this class passes an explicit name instead of relying on CallerMemberName.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                {
                    UpdateMediaChannelProperties(propertyName);
                }

                // Runs for every notification, including display-only ones such as Result or
                // SaveButtonEnabled, and walks all servers each time.
                UpdateServerListForXml();
            }
        }

        /// <summary>
        /// Builds the country list from the file names in the shared classifier data folder.
        /// </summary>
        private void ReadAvailableCountries()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The folder is CommonApplicationData plus \GNG\LPR\data\. A missing folder leaves
            // AvailableCountries null and shows no warning.
            path += @"\GNG\LPR\data\";

            FileInfo[] files = null;

            if (Directory.Exists(path))
            {
                try
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(path);
                    files = directoryInfo.GetFiles();

                    // For an empty folder GetFiles returns an empty array, which takes the warning
                    // branch.
                    if (files != null && files.Length > 0)
                    {
                        string currentCountry = "";
                        string country = "";
                        foreach (FileInfo file in files)
                        {
                            // Created on the first file, so it stays null unless at least one file
                            // is listed.
                            if (AvailableCountries == null)
                            {
                                AvailableCountries = new ObservableCollection<string>();
                            }

                            currentCountry = file.ToString();
                            // Keeps the text before the last dot and upper-cases it, so the string
                            // "us.dat" becomes "US". A name with no dot makes LastIndexOf return
                            // -1 and Remove throw, and the catch below then ends the scan with
                            // only the countries added so far.
                            currentCountry = currentCountry.Remove(currentCountry.LastIndexOf("."));
                            currentCountry = currentCountry.ToUpper();

                            // Duplicates are dropped only when they are adjacent in the listing:
                            // AU, AU, US gives AU, US, but AU, US, AU lists AU twice.
                            if (currentCountry != country)
                            {
                                AvailableCountries.Add(currentCountry);
                                country = currentCountry;
                            }
                        }
                    }
                    else
                    {
                        // An empty folder shows a modal warning with a single OK button, and no
                        // countries are loaded.
                        var messageWindow = new DialogWindowBase(DialogInfoType.Warning, DialogButtonStyle.OK);

                        MessageBoxControl msgControl = new MessageBoxControl();

                        messageWindow.DialogHeader = "Warning";
                        msgControl.DialogMessage = "No country classifier found, LPR service will not run correctly!";
                        messageWindow.DialogContent = msgControl;
                        messageWindow.DefaultButton = ButtonCodeTable.ButtonOK;

                        messageWindow.DataContext = this;
                        messageWindow.Activate();
                        // Dispatcher.Invoke runs ShowDialog on the UI thread and blocks the
                        // caller, here the constructor, until the dialog closes.
                        Application.Current.Dispatcher.Invoke(() => messageWindow.ShowDialog());
                    }
                }
                catch (Exception)
                {
                    // Any error while listing or naming files ends the method quietly, and
                    // AvailableCountries keeps whatever it already holds.
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the save thread. It wraps ConnectionChannelVM.AvailableServers in a Servers
        /// object and hands that to SettingsReaderWriter to write.
        /// </summary>
        private static void UpdateXmlFile()
        {
            // Also set in OnSaveButton before the thread starts. Setting it back to true after the
            // write is what lets the next save begin.
            finished = false;
            WriteInfosToXmlFileHelper fileHelper = new WriteInfosToXmlFileHelper(new Servers(MainWinViewModel.ConnectionChannelVM.AvailableServers));
            SettingsReaderWriter settingsReaderWriter = new SettingsReaderWriter();
            settingsReaderWriter.WriteInfosToXmlFile(fileHelper);
            finished = true;
        }

        /// <summary>
        /// Puts the selected channel object into its server's channel list. A server matches when
        /// its Name equals the channel's Connection, and inside that server every entry with the
        /// same GlobalNumber is replaced. When nothing matches, or no channel is selected, the
        /// lists stay unchanged.
        /// </summary>
        private void UpdateServerListForXml()
        {
            foreach (Server server in MainWinViewModel.ConnectionChannelVM.AvailableServers)
            {
                if (MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel != null && server.Name == MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.Connection)
                {
                    for (int i = 0; i < server.ANPRMediaChannels.Count(); i++)
                    {
                        if (server.ANPRMediaChannels[i].GlobalNumber == MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.GlobalNumber)
                        {
                            server.ANPRMediaChannels[i] = MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads stored settings for each channel of one connection and fills the channel objects
        /// in place. Channels without stored settings, or whose settings fail to parse, receive the
        /// full set of defaults. Only channels parsed successfully are pushed into the view model
        /// through UpdateUI.
        /// </summary>
        public void GetOldSettings(ObservableCollection<ANPRMediaChannel> mcList, string connection)
        {
            bool result = false;
            SettingsReaderWriter settingsReaderWriter = new SettingsReaderWriter();
            settingsReaderWriter.ReadInfosFromXmlFile();

            for (int i = 0; i < mcList.Count(); i++)
            {
                var mc = mcList[i];

                List<KeyValuePair<string, string>> storedSettings = settingsReaderWriter.ReadInfosFromXmlFileAt(connection, mc.MappedID, "0");

                // A channel with no stored entries is treated as new. NeedsDefaultValues is true
                // only while the defaults are being applied.
                if (storedSettings == null || storedSettings.Count == 0)
                {
                    mcList[i].NeedsDefaultValues = true;
                    // EngineMode comes before FilterNoise and MinContrast in this list because
                    // SetDefaultValues derives those two from the channel's current EngineMode;
                    // with standard they become auto and 50.
                    List<string> properties = new List<string> { "MinLetterHeight", "MaxLetterHeight", "RoiRect", "MinNumberCharacters", "MaxNumberCharacters", "MinCharactersToAccept", "MaxCharactersToAccept", "FrameRateForAnalysis", "MinCharacterConfidence", "MinPlateConfidence", "ResultsAfterNReadings", "ResultsAfterNSeconds", "MaxRotationAngle", "Country", "UseSearchInverted", "LaneName1", "EngineMode", "ActionType", "ColorDetection", "StateRecognition", "MaxPlates", "OneRowOnly", "ShowWithSpaces", "StreamingMode", "FilterNoise", "MinContrast"};
                    properties.ForEach(x => SetDefaultValues(mcList[i], x));
                    mcList[i].NeedsDefaultValues = false;
                    continue;
                }

                // Each key is read as the first entry with that exact, case-sensitive name.
                // Casting the parse result to a nullable type makes FirstOrDefault return null for
                // a missing key, so the ?? default applies. Keys read without a nullable cast
                // yield 0, false or the enum's zero value when missing.
                try
                {
                    mc.Country = storedSettings.Where(x => x.Key.Equals("Country")).Select(x => x.Value).FirstOrDefault() ?? "AU";
                    mc.RoiTop = storedSettings.Where(x => x.Key.Equals("RoiTop")).Select(x => x.Value).FirstOrDefault() ?? "0.25";
                    mc.RoiLeft = storedSettings.Where(x => x.Key.Equals("RoiLeft")).Select(x => x.Value).FirstOrDefault() ?? "0.25";
                    mc.RoiBottom = storedSettings.Where(x => x.Key.Equals("RoiBottom")).Select(x => x.Value).FirstOrDefault() ?? "0.75";
                    mc.RoiRight = storedSettings.Where(x => x.Key.Equals("RoiRight")).Select(x => x.Value).FirstOrDefault() ?? "0.75";
                    mc.LaneName1 = storedSettings.Where(x => x.Key.Equals("LaneName1")).Select(x => x.Value).FirstOrDefault() ?? "lane 1";

                    // Heights accept digits and a decimal point in invariant format, so "12.5"
                    // gives 12.5. A sign or a thousands separator makes Parse throw and sends the
                    // whole channel to the catch below.
                    mc.MinLetterHeight = storedSettings.Where(x => x.Key.Equals("MinLetterHeight")).Select(x => (double?)Double.Parse(x.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo)).FirstOrDefault() ?? Convert.ToSingle(8);
                    mc.MaxLetterHeight = storedSettings.Where(x => x.Key.Equals("MaxLetterHeight")).Select(x => (double?)Double.Parse(x.Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo)).FirstOrDefault() ?? Convert.ToSingle(50);
                    // int.Parse here uses the current culture, and a non-numeric stored value
                    // throws into the catch.
                    mc.MinCharactersToAccept = storedSettings.Where(x => x.Key.Equals("MinCharactersToAccept")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 4;
                    mc.MaxCharactersToAccept = storedSettings.Where(x => x.Key.Equals("MaxCharactersToAccept")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 9;
                    mc.MinCharacterConfidence = storedSettings.Where(x => x.Key.Equals("MinCharacterConfidence")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 16;
                    mc.MinPlateConfidence = storedSettings.Where(x => x.Key.Equals("MinPlateConfidence")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 40;
                    mc.FrameRateForAnalysis = storedSettings.Where(x => x.Key.Equals("FrameRateForAnalysis")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 5;
                    mc.ResultsAfterNSeconds = storedSettings.Where(x => x.Key.Equals("ResultsAfterNSeconds")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 1;
                    mc.ResultsAfterNReadings = storedSettings.Where(x => x.Key.Equals("ResultsAfterNReadings")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 3;
                    mc.MaxRotationAngle = storedSettings.Where(x => x.Key.Equals("MaxRotationAngle")).Select(x => (int?)int.Parse(x.Value)).FirstOrDefault() ?? 25;
                    // UpdateServerListForXml later matches channels by GlobalNumber; a missing key
                    // leaves it at 0.
                    mc.GlobalNumber = storedSettings.Where(x => x.Key.Equals("GlobalNumber")).Select(x => int.Parse(x.Value)).FirstOrDefault();
                    mc.XYScaleX = storedSettings.Where(x => x.Key.Equals("XYScaleX")).Select(x => int.Parse(x.Value)).FirstOrDefault();
                    mc.XYScaleY = storedSettings.Where(x => x.Key.Equals("XYScaleY")).Select(x => int.Parse(x.Value)).FirstOrDefault();
                    // An empty MaxPlates value is taken as 1, and so is a missing key.
                    mc.MaxPlates = storedSettings.Where(x => x.Key.Equals("MaxPlates")).Select(x => (int?)((String.IsNullOrEmpty(x.Value)) ? 1 : int.Parse(x.Value))).FirstOrDefault() ?? 1;
                    mc.MinContrast = storedSettings.Where(x => x.Key.Equals("MinContrast")).Select(x => int.Parse(x.Value)).FirstOrDefault();
                    mc.OneRowOnly = storedSettings.Where(x => x.Key.Equals("OneRowOnly")).Select(x => Boolean.Parse(x.Value)).FirstOrDefault();
                    mc.ShowWithSpaces = storedSettings.Where(x => x.Key.Equals("ShowWithSpaces")).Select(x => Boolean.Parse(x.Value)).FirstOrDefault();
                    // The boolean key UseWhiteOnBlack maps true to search and false to none, and a
                    // missing key gives search. Parsing a member's own name back through
                    // Enum.Parse yields that same member.
                    mc.UseSearchInverted = storedSettings.Where(x => x.Key.Equals("UseWhiteOnBlack")).Select(x => (Enums.SearchInverted?)((Boolean.Parse(x.Value)) ? (Enums.SearchInverted)Enum.Parse(typeof(Enums.SearchInverted), Enums.SearchInverted.search.ToString(), true) : (Enums.SearchInverted)Enum.Parse(typeof(Enums.SearchInverted), Enums.SearchInverted.none.ToString(), true))).FirstOrDefault() ?? Enums.SearchInverted.search;
                    // When a UseSearchInverted key exists, its enum name, parsed
                    // case-insensitively, overrides the value derived above.
                    if (storedSettings.Where(x => x.Key.Equals("UseSearchInverted")).Any())
                        mc.UseSearchInverted = storedSettings.Where(x => x.Key.Equals("UseSearchInverted")).Select(x => (Enums.SearchInverted)Enum.Parse(typeof(Enums.SearchInverted), x.Value, true)).FirstOrDefault();
                    // Accepts either a boolean, with true giving on and false giving off, or an
                    // enum name parsed case-insensitively. A missing key gives auto, and any other
                    // text throws into the catch.
                    mc.FilterNoise = storedSettings.Where(x => x.Key.Equals("FilterNoise")).Select(x => (Enums.FilterNoise?)((Boolean.TryParse(x.Value, out result)) ? ((result) ? (Enums.FilterNoise)Enum.Parse(typeof(Enums.FilterNoise), Enums.FilterNoise.on.ToString(), true) : (Enums.FilterNoise)Enum.Parse(typeof(Enums.FilterNoise), Enums.FilterNoise.off.ToString(), true)) : (Enums.FilterNoise)Enum.Parse(typeof(Enums.FilterNoise), x.Value, true))).FirstOrDefault() ?? Enums.FilterNoise.auto;
                    mc.ColorDetection = storedSettings.Where(x => x.Key.Equals("ColorDetection")).Select(x => Boolean.Parse(x.Value)).FirstOrDefault();
                    // Read first from CountryRecognition with a default of true, then replaced by
                    // a StateRecognition key when one exists.
                    mc.StateRecognition = storedSettings.Where(x => x.Key.Equals("CountryRecognition")).Select(x => (bool?)Boolean.Parse(x.Value)).FirstOrDefault() ?? true;
                    if (storedSettings.Where(x => x.Key.Equals("StateRecognition")).Any())
                        mc.StateRecognition = storedSettings.Where(x => x.Key.Equals("StateRecognition")).Select(x => (bool?)Boolean.Parse(x.Value)).FirstOrDefault() ?? true;
                    // A missing StreamingMode key, like a missing ActionType key below, yields the
                    // enum's zero value rather than a named default.
                    mc.StreamingMode = storedSettings.Where(x => x.Key.Equals("StreamingMode")).Select(x => (Enums.StreamingMode)Enum.Parse(typeof(Enums.StreamingMode), x.Value, true)).FirstOrDefault();
                    // An unknown PerformanceMode name is caught right here and becomes standard,
                    // so the other settings are kept. An unknown EngineMode name below has no
                    // local catch and resets the whole channel to defaults.
                    try { mc.EngineMode = storedSettings.Where(x => x.Key.Equals("PerformanceMode")).Select(x => (Enums.EngineMode?)(Enums.EngineMode)Enum.Parse(typeof(Enums.EngineMode), x.Value, true)).FirstOrDefault() ?? Enums.EngineMode.standard; }
                    catch (ArgumentException) { mc.EngineMode = Enums.EngineMode.standard; }
                    if (storedSettings.Where(x => x.Key.Equals("EngineMode")).Any())
                        mc.EngineMode = storedSettings.Where(x => x.Key.Equals("EngineMode")).Select(x => (Enums.EngineMode?)(Enums.EngineMode)Enum.Parse(typeof(Enums.EngineMode), x.Value, true)).FirstOrDefault() ?? Enums.EngineMode.standard;
                    mc.ActionType = storedSettings.Where(x => x.Key.Equals("ActionType")).Select(x => (Enums.ActionTypes)Enum.Parse(typeof(Enums.ActionTypes), x.Value, true)).FirstOrDefault();

                    // Called for each channel parsed successfully, so after the loop the
                    // properties show the last one. UpdateUI assigns the view-model properties,
                    // whose setters write to the currently selected channel rather than to mc.
                    UpdateUI(mc);
                }
                catch (Exception)
                {
                    // Any parse failure replaces every setting of this channel with defaults,
                    // including values already read above. NeedsDefaultValues is not set on this
                    // path, and UpdateUI is skipped.
                    List<string> properties = new List<string> { "MinLetterHeight", "MaxLetterHeight", "RoiRect", "MinNumberCharacters", "MaxNumberCharacters", "MinCharactersToAccept", "MaxCharactersToAccept", "FrameRateForAnalysis", "MinCharacterConfidence", "MinPlateConfidence", "ResultsAfterNReadings", "ResultsAfterNSeconds", "MaxRotationAngle", "Country", "UseSearchInverted", "LaneName1", "EngineMode", "ActionType", "ColorDetection", "StateRecognition", "MaxPlates", "OneRowOnly", "ShowWithSpaces", "StreamingMode", "FilterNoise", "MinContrast"};
                    properties.ForEach(x => SetDefaultValues(mcList[i], x));
                    continue;
                }
            }
        }

        /// <summary>
        /// Applies the default for one setting name to the channel and ignores names that have no
        /// case. These numbers match the fallbacks in GetOldSettings.
        /// </summary>
        private static void SetDefaultValues(ANPRMediaChannel channel, string property)
        {
            switch (property)
            {
                case "MinLetterHeight":
                    channel.MinLetterHeight = Convert.ToSingle(8);
                    break;
                case "MaxLetterHeight":
                    channel.MaxLetterHeight = Convert.ToSingle(50);
                    break;
                // RoiRect sets all four edges, as strings, to the region from 0.25 to 0.75 on both
                // axes.
                case "RoiRect":
                    channel.RoiLeft = "0.25";
                    channel.RoiTop = "0.25";
                    channel.RoiRight = "0.75";
                    channel.RoiBottom = "0.75";
                    break;
                // MinNumberCharacters and MinCharactersToAccept set the same channel member, as do
                // the two Max names, so listing both pairs applies the same defaults twice.
                case "MinNumberCharacters":
                    channel.MinCharactersToAccept = 4;
                    break;
                case "MaxNumberCharacters":
                    channel.MaxCharactersToAccept = 9;
                    break;
                case "MinCharactersToAccept":
                    channel.MinCharactersToAccept = 4;
                    break;
                case "MaxCharactersToAccept":
                    channel.MaxCharactersToAccept = 9;
                    break;
                case "FrameRateForAnalysis":
                    channel.FrameRateForAnalysis = 5;
                    break;
                case "MinCharacterConfidence":
                    channel.MinCharacterConfidence = 16;
                    break;
                case "MinPlateConfidence":
                    channel.MinPlateConfidence = 40;
                    break;
                case "ResultsAfterNReadings":
                    channel.ResultsAfterNReadings = 3;
                    break;
                case "ResultsAfterNSeconds":
                    channel.ResultsAfterNSeconds = 1;
                    break;
                case "MaxRotationAngle":
                    channel.MaxRotationAngle = 25;
                    break;
                case "Country":
                    channel.Country = "AU";
                    break;
                case "UseSearchInverted":
                    channel.UseSearchInverted = Enums.SearchInverted.search;
                    break;
                case "LaneName1":
                    channel.LaneName1 = "lane 1";
                    break;
                case "EngineMode":
                    channel.EngineMode = Enums.EngineMode.standard;
                    break;
                case "ActionType":
                    channel.ActionType = Enums.ActionTypes.ANPRecognition;
                    break;
                case "ColorDetection":
                    channel.ColorDetection = false;
                    break;
                case "StateRecognition":
                    channel.StateRecognition = true;
                    break;
                case "MaxPlates":
                    channel.MaxPlates = 1;
                    break;
                case "OneRowOnly":
                    channel.OneRowOnly = false;
                    break;
                case "ShowWithSpaces":
                    channel.ShowWithSpaces = false;
                    break;
                case "StreamingMode":
                    channel.StreamingMode = Enums.StreamingMode.single;
                    break;
                // FilterNoise defaults to on for best and to auto for the other listed modes; a
                // mode with no case here leaves FilterNoise unchanged.
                case "FilterNoise":
                    switch (channel.EngineMode)
                    {
                        case Enums.EngineMode.standard:
                        case Enums.EngineMode.fast:
                        case Enums.EngineMode.professional:
                        case Enums.EngineMode.highspeed:
                            channel.FilterNoise = Enums.FilterNoise.auto;
                            break;
                        case Enums.EngineMode.best:
                            channel.FilterNoise = Enums.FilterNoise.on;
                            break;
                    };
                    break;
                // MinContrast defaults to 12 for highspeed and best, and to 50 for standard, fast
                // and professional.
                case "MinContrast":
                    switch (channel.EngineMode)
                    {
                        case Enums.EngineMode.standard:
                        case Enums.EngineMode.fast:
                        case Enums.EngineMode.professional:
                            channel.MinContrast = 50;
                            break;
                        case Enums.EngineMode.highspeed:
                        case Enums.EngineMode.best:
                            channel.MinContrast = 12;
                            break;
                    };
                    break;
            }
        }

        /// <summary>
        /// Copies one named view-model property to the matching member of the selected channel,
        /// translating names where they differ, for example LaneName to LaneName1, MinCharacterSize
        /// to MinLetterHeight and XScale to XYScaleX. Names without a case, such as
        /// SaveButtonEnabled or Result, do nothing. It dereferences the selected channel without a
        /// check, so the caller must first make sure one is selected, as OnPropertyChanged does.
        /// </summary>
        public void UpdateMediaChannelProperties(string property)
        {
            switch (property)
            {
                case "FrameRateForAnalysis":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.FrameRateForAnalysis = FrameRateForAnalysis;
                    break;
                case "MaxRotationAngle":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MaxRotationAngle = MaxRotationAngle;
                    break;
                case "ResultsAfterNReadings":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.ResultsAfterNReadings = ResultsAfterNReadings;
                    break;
                case "ResultsAfterNSeconds":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.ResultsAfterNSeconds = ResultsAfterNSeconds;
                    break;
                case "LaneName":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.LaneName1 = LaneName;
                    break;
                case "MinNumberCharacters":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MinCharactersToAccept = MinNumberCharacters;
                    break;
                case "MaxNumberCharacters":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MaxCharactersToAccept = MaxNumberCharacters;
                    break;
                case "MinCharacterSize":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MinLetterHeight = MinCharacterSize;
                    break;
                case "MaxCharacterSize":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MaxLetterHeight = MaxCharacterSize;
                    break;
                case "MinCharacterConfidence":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MinCharacterConfidence = MinCharacterConfidence;
                    break;
                case "MinPlateConfidence":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MinPlateConfidence = MinPlateConfidence;
                    break;
                case "MinContrast":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MinContrast = MinContrast;
                    break;
                case "EngineMode":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.EngineMode = EngineMode;
                    break;
                case "UseSearchInverted":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.UseSearchInverted = UseSearchInverted;
                    break;
                case "FilterNoise":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.FilterNoise = FilterNoise;
                    break;
                case "StreamingMode":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.StreamingMode = StreamingMode;
                    break;
                case "Country":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.Country = Country;
                    break;
                case "XScale":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.XYScaleX = XScale;
                    break;
                case "YScale":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.XYScaleY = YScale;
                    break;
                case "ActionType":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.ActionType = ActionType;
                    break;
                case "ColorDetection":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.ColorDetection = ColorDetection;
                    break;
                case "StateRecognition":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.StateRecognition = StateRecognition;
                    break;
                case "MaxPlates":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.MaxPlates = MaxPlates;
                    break;
                case "ShowWithSpaces":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.ShowWithSpaces = ShowWithSpaces;
                    break;
                case "OneRowOnly":
                    MainWinViewModel.ConnectionChannelVM.CurrentlySelectedMediaChannel.OneRowOnly = OneRowOnly;
                    break;
            }
        }

        /// <summary>
        /// Loads a channel's settings into the bound properties, whose setters clamp them and
        /// forward them to the selected channel. A null channel is ignored, and an exception stops
        /// the remaining assignments without any message.
        /// </summary>
        public void UpdateUI(ANPRMediaChannel mc)
        {
            if (mc != null)
            {
                try
                {
                    FrameRateForAnalysis = mc.FrameRateForAnalysis;
                    ResultsAfterNSeconds = mc.ResultsAfterNSeconds;
                    // Min size is set before max, so its checks run against the previous maximum.
                    // Loading 60 and 100 over an old 8 and 50 first paints red, because 60 is at
                    // or above 50, and the MaxCharacterSize setter's final check then restores the
                    // outline brush.
                    MinCharacterSize = mc.MinLetterHeight;
                    MaxCharacterSize = mc.MaxLetterHeight;
                    MinNumberCharacters = mc.MinCharactersToAccept;
                    MaxNumberCharacters = mc.MaxCharactersToAccept;
                    MinCharacterConfidence = mc.MinCharacterConfidence;
                    MinPlateConfidence = mc.MinPlateConfidence;
                    // EngineMode, UseSearchInverted and FilterNoise are assigned without equality
                    // checks, so each raises a notification even when its value is unchanged.
                    EngineMode = mc.EngineMode;
                    UseSearchInverted = mc.UseSearchInverted;
                    FilterNoise = mc.FilterNoise;
                    ResultsAfterNReadings = mc.ResultsAfterNReadings;
                    Country = mc.Country;
                    LaneName = mc.LaneName1;
                    XScale = mc.XYScaleX;
                    YScale = mc.XYScaleY;
                    MaxRotationAngle = mc.MaxRotationAngle;
                    ActionType = mc.ActionType;
                    ColorDetection = mc.ColorDetection;
                    StateRecognition = mc.StateRecognition;
                    MaxPlates = mc.MaxPlates;
                    MinContrast = mc.MinContrast;
                    OneRowOnly = mc.OneRowOnly;
                    ShowWithSpaces = mc.ShowWithSpaces;
                    // Comes last: when the mode is single and a channel is selected, it overwrites
                    // the ResultsAfterNReadings loaded above with 1, so a stored 3 shows as 1.
                    StreamingMode = mc.StreamingMode;
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Compares the stored min and max of one pair and colors its border. When min is at or
        /// above max, the border turns red, Save is disabled and the result is false; otherwise the
        /// theme brush GngBrushOutline is used and the result is true. Save is never enabled here.
        /// </summary>
        public bool CheckValidity(string propertyName)
        {
            ResourceDictionary theResourceDictionary;
            theResourceDictionary = new ResourceDictionary();
            // The theme dictionary is loaded from the GngWpfControls assembly on every call.
            theResourceDictionary.Source = new Uri("/GngWpfControls;component/Themes/Generic.xaml", UriKind.RelativeOrAbsolute);

            switch (propertyName)
            {
                case "CharacterSize":
                    // Equal values are rejected too, so 50 and 50 gives red.
                    if (_minCharacterSize >= _maxCharacterSize)
                    {
                        _BrushCharSize = Brushes.Red; OnPropertyChanged("_BrushCharSize"); SaveButtonEnabled = false; return false;
                    }
                    else
                    {
                        _BrushCharSize = (theResourceDictionary["GngBrushOutline"]) as Brush; OnPropertyChanged("_BrushCharSize"); return true;
                    }
                case "CharacterNumber":
                    if (_minNumberCharacters >= _maxNumberCharacters)
                    {
                        _BrushCharNum = Brushes.Red; OnPropertyChanged("_BrushCharNum"); SaveButtonEnabled = false; return false;
                    }
                    else
                    {
                        _BrushCharNum = (theResourceDictionary["GngBrushOutline"]) as Brush; OnPropertyChanged("_BrushCharNum"); return true;
                    }
                // Unknown names leave the brushes untouched and report valid.
                default:
                    return true;
            }
        }
        #endregion
    }
}
