/*
 * Tracks the selected server connection for the LPR setup UI, lists that server's active media
 * channels, and passes recognition actions pushed by the server on to the results view. Connection
 * events set SelectedConnection and CurrentServer, then BuildMediaChannelList reads the whole
 * server registry and creates one ANPRMediaChannel per active channel, seeded from the current
 * parameter values. Selecting a channel then drives the viewer, parameter and results view models,
 * which are reached through the static MainWinViewModel properties, so those must be set before
 * any of this runs. On connect a PLC handle subscribes to the NPR and LPR recognition codes, and
 * its callback routes them through RaiseNewActionReceived. exportSetupToServer writes each local
 * channel's settings into the server setup and turns off legacy settings use only when every write
 * succeeded.
 */
namespace GTectLPRSetup.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using Ellevia.Components.WPF;
    using Gng.GNetLogging;
    using Ellevia.GSharedUtilitiesNET;
    using ALVEZO.Ellevia.Actions;
    using ALVEZO.Ellevia.Actions.VCA;
    using ALVEZO.Ellevia.Actions.Video;
    using ALVEZO.Ellevia.Wrapper.DBI;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    using System.Globalization;

    public class ConnectionViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Built from the native server handle of the selected connection; null while no connected
        /// connection is selected. BuildMediaChannelList, PlayMediaChannel and exportSetupToServer
        /// all read it.
        /// </summary>
        private GngServer CurrentServer;
        /// <summary>
        /// Set from the parameter of either connection handler and cleared on disconnect; its
        /// Address keys the stored settings and the AvailableServers entries.
        /// </summary>
        public ConnectionHandler.ConnectionObject SelectedConnection;
        /// <summary>
        /// One entry per server address seen while connected, each holding a copy of the channel
        /// list at that moment; this class adds entries but never removes them.
        /// </summary>
        public List<Server> AvailableServers = new List<Server>();
        private ANPRMediaChannel _currentlySelectedMediaChannel;
        private ObservableCollection<ANPRMediaChannel> _mediaChannelList;
        private Visibility _mediaChannelListVisibility;
        /// <summary>
        /// Created once in the constructor and repointed at each newly connected connection; its
        /// ConnectionKey is handed to every channel that is built.
        /// </summary>
        private RegistryHelper RegistryHandlerInternal;
        public Servers current;

        /// <summary>
        /// Fixed client type identifier, exposed read-only through GSetClientType.
        /// </summary>
        private const string gSetClientType = "{D1B67358-C227-4009-9387-2E0AD82E1321}";

        /// <summary>
        /// At most one live PLC handle at a time: each connect releases the previous one before
        /// creating a new one, and a disconnect releases it and sets it back to null.
        /// </summary>
        private GngPLCWrapper currentPLCHandle = null;

        public ConnectionViewModel()
        {
            _mediaChannelList = new ObservableCollection<ANPRMediaChannel>();
            this.RegistryHandlerInternal = new RegistryHelper();
            // The view model subscribes its own handler, so OnNewActionReceived is not null unless
            // outside code removes the handler; RaiseNewActionReceived does nothing while it is
            // null.
            OnNewActionReceived += RaiseNewActionReceived;
        }

        public ANPRMediaChannel CurrentlySelectedMediaChannel
        {
            get => _currentlySelectedMediaChannel;
            // Selecting a channel updates several other view models in turn and does not raise
            // PropertyChanged itself.
            set
            {
                _currentlySelectedMediaChannel = value;
                // Runs before the null check; it only shows the viewer and sets its channel ID
                // when both a channel and a connected server are present.
                PlayMediaChannel(_currentlySelectedMediaChannel, CurrentServer);
                if (_currentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ParameterVM.ParameterVisibility = Visibility.Visible;
                    MainWinViewModel.ResultsVM.ResultListVisibility = Visibility.Visible;
                    MainWinViewModel.ParameterVM.UpdateUI(_currentlySelectedMediaChannel);
                    MainWinViewModel.ViewerVM.SetRoiFromXml(CurrentlySelectedMediaChannel.RoiLeft, CurrentlySelectedMediaChannel.RoiTop, CurrentlySelectedMediaChannel.RoiRight, CurrentlySelectedMediaChannel.RoiBottom, false);
                    // The filtered result list is rebuilt only while channel filtering is switched
                    // on; the current recognition values are refreshed either way.
                    if (MainWinViewModel.ResultsVM.FilterChannel)
                    {
                        MainWinViewModel.ResultsVM.SetFilteredList();
                    }
                    MainWinViewModel.ResultsVM.SetCurrentRecognitionValues(_currentlySelectedMediaChannel);
                }
                else
                {
                    // Clearing the selection empties the filtered results instead of leaving the
                    // previous channel's entries on screen.
                    if (MainWinViewModel.ResultsVM.FilterChannel)
                    {
                        MainWinViewModel.ResultsVM.FilteredList = new ObservableCollection<ANPRResult>();
                    }
                }
            }
        }

        public ObservableCollection<ANPRMediaChannel> MediaChannelList {
            get => _mediaChannelList;
            set
            {
                _mediaChannelList = value;
                OnPropertyChanged("MediaChannelList");
            }
        }
        public Visibility MediaChannelListVisibility {
            get => _mediaChannelListVisibility;
            set
            {
                _mediaChannelListVisibility = value;
                OnPropertyChanged("MediaChannelListVisibility");
            }
        }
        public RegistryHelper RegistryHandler
        {
            get => RegistryHandlerInternal;
        }
        public string GSetClientType
        {
            get => gSetClientType;
        }
        /// <summary>
        /// Resets every channel's RoiRect to four zeros and replaces any null ROI edge string with
        /// "0". That way a later invariant-culture double.TryParse of the edges reads 0 from a
        /// known string.
        /// </summary>
        private void PrepareRoiLists(List<ANPRMediaChannel> mcList)
        {
            foreach (ANPRMediaChannel mediaChannel in mcList)
            {
                mediaChannel.RoiRect = new List<double>();
                mediaChannel.RoiRect.Add(0);
                mediaChannel.RoiRect.Add(0);
                mediaChannel.RoiRect.Add(0);
                mediaChannel.RoiRect.Add(0);

                // Only null edges are replaced; an empty or non-numeric string stays as it is.
                if (mediaChannel.RoiLeft == null)
                {
                    mediaChannel.RoiLeft = "0";
                }
                if (mediaChannel.RoiRight == null)
                {
                    mediaChannel.RoiRight = "0";
                }
                if (mediaChannel.RoiTop == null)
                {
                    mediaChannel.RoiTop = "0";
                }
                if (mediaChannel.RoiBottom == null)
                {
                    mediaChannel.RoiBottom = "0";
                }
            }
        }

        /// <summary>
        /// Rebuilds MediaChannelList when a connected server is given; otherwise it hides the list
        /// and, if a channel is still selected, the viewer and parameter panels.
        /// </summary>
        public  void BuildMediaChannelList(GngServer currentServer)
        {
            if (currentServer != null && currentServer.Connected())
            {
                MainWinViewModel.ViewerVM.Connection = CurrentServer;

                // Clears the existing collection when there is one, so bound views keep the same
                // instance; it is created only when it has been set to null, as happens on
                // disconnect.
                if (MediaChannelList != null)
                {
                    MediaChannelList.Clear();
                }
                else
                {
                    MediaChannelList = new ObservableCollection<ANPRMediaChannel>();
                }

                // Reads the server registry starting at the root node "/" and wraps the result in
                // a configuration object that lists the media channels.
                GngRegistry Settings = CurrentServer.CreateRegistry();
                GngRegistryReadRequest[] ReadRequests = new GngRegistryReadRequest[]
                {
                new GngRegistryReadRequest(@"/", 0)
                };
                Settings.ReadNodes(ReadRequests);

                GSetConfigurationObject config = new GSetConfigurationObject(Settings);

                foreach (MediaChannelInfoStruct channel in config.MediaChannels)
                {
                    // Inactive channels are skipped, so the list holds only active channels, in
                    // the order the configuration lists them.
                    if (channel.Active)
                    {
                        // Every channel starts with the values the parameter view model holds
                        // right now; stored values are applied afterwards by GetOldSettings.
                        ANPRMediaChannel mc = new ANPRMediaChannel(
                            RegistryHandler.ConnectionKey,
                            SelectedConnection,
                            channel.Name,
                            channel.MappedID,
                            MainWinViewModel.ParameterVM.FrameRateForAnalysis,
                            channel.GlobalNumber,
                            MainWinViewModel.ParameterVM.MaxRotationAngle,
                            MainWinViewModel.ParameterVM.ResultsAfterNSeconds,
                            MainWinViewModel.ParameterVM.ResultsAfterNReadings,
                            MainWinViewModel.ParameterVM.LaneName,
                            MainWinViewModel.ParameterVM.MinCharacterSize,
                            MainWinViewModel.ParameterVM.MaxCharacterSize,
                            MainWinViewModel.ParameterVM.MinNumberCharacters,
                            MainWinViewModel.ParameterVM.MaxNumberCharacters,
                            MainWinViewModel.ParameterVM.MinContrast,
                            MainWinViewModel.ParameterVM.OneRowOnly,
                            MainWinViewModel.ParameterVM.ShowWithSpaces,
                            MainWinViewModel.ParameterVM.UseSearchInverted,
                            MainWinViewModel.ParameterVM.FilterNoise,
                            MainWinViewModel.ParameterVM.StreamingMode,
                            MainWinViewModel.ParameterVM.EngineMode,
                            MainWinViewModel.ParameterVM.Country,
                            MainWinViewModel.ParameterVM.XScale,
                            MainWinViewModel.ParameterVM.YScale,
                            MainWinViewModel.ParameterVM.ActionType,
                            MainWinViewModel.ParameterVM.ColorDetection,
                            MainWinViewModel.ParameterVM.StateRecognition,
                            MainWinViewModel.ParameterVM.MaxPlates
                            );

                        MediaChannelList.Add(mc);

                        // Each new channel is written to the registry as soon as it is added,
                        // before any stored settings are loaded.
                        mc.WriteToRegistry();
                    }
                    OnPropertyChanged("MediaChannelList");
                }

                // Loads earlier settings for these channels, keyed by the server address; it needs
                // SelectedConnection to be set.
                MainWinViewModel.ParameterVM.GetOldSettings(MediaChannelList, SelectedConnection.Address);

                // ToList copies only the references, so the changes made by PrepareRoiLists land
                // on the channels in MediaChannelList. Because this runs after GetOldSettings, any
                // ROI edge still null after that call becomes "0".
                PrepareRoiLists(MediaChannelList.ToList());

                MediaChannelListVisibility = Visibility.Visible;
            }
            else
            {
                // With no connected server the list is hidden but not cleared here;
                // OnConnectionStatusChanged sets it to null itself on disconnect.
                MediaChannelListVisibility = Visibility.Hidden;
                if (CurrentlySelectedMediaChannel != null)
                {
                    MainWinViewModel.ViewerVM.ViewerVisibility = Visibility.Hidden;
                    MainWinViewModel.ParameterVM.ParameterVisibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Shows the viewer and tells it which mapped channel ID to display; with a null channel it
        /// does nothing.
        /// </summary>
        private void PlayMediaChannel(ANPRMediaChannel current, GngServer server)
        {
            if (current != null && server.Connected())
            {
                MainWinViewModel.ViewerVM.ViewerVisibility = Visibility.Visible;
                MainWinViewModel.ViewerVM.MediaChannelID = current.MappedID;
            }
        }

        /// <summary>
        /// Compares the name against each stored server's Name and returns true at the first match;
        /// an empty list gives false.
        /// </summary>
        private bool CheckIfServerAlreadyInList(string serverName)
        {
            bool found = false;
            foreach (Server server in AvailableServers)
            {
                if (serverName == server.Name)
                {
                    return found = true;
                }
                else
                {
                    found = false;
                }
            }
            return found;
        }
        /// <summary>
        /// Only event notifications are handled: the action is rebuilt from the notification and
        /// passed on. Any exception thrown while creating or dispatching it is swallowed, so a bad
        /// action cannot escape the callback.
        /// </summary>
        private void currentPLCHandle_PLCCallback(object sender, PLCCallbackEventArgs e)
        {
            switch (e.PlcNotification.GetNotificationType())
            {
                case GngPlcNotificationType.ncEvent:
                    var Data = e.PlcNotification.GetEventData();
                    try
                    {
                        RaiseNewActionReceived(GngAction.Create(e.PlcNotification.GetAction()));
                    }
                    catch (Exception) { }

                    break;

                default:
                    break;

            }
        }

        public event OnNewActionReceivedHandler OnNewActionReceived;
        public delegate void OnNewActionReceivedHandler(ALVEZO.Ellevia.Actions.GngAction action);
        /// <summary>
        /// Turns an NPR recognition action into an NPRRecognition and an LPR recognition action
        /// into an LPRRecognition, passing either to the results view model with a null sender;
        /// other action codes are ignored.
        /// </summary>
        private void RaiseNewActionReceived(GngAction action)
        {
            if (OnNewActionReceived != null)
            {
                if (action.ActionCode == ALVEZO.Ellevia.PLC.ActionCode.Code.NPRRecognition)
                {
                    NPRRecognition nprRecognition = new NPRRecognition(action.Action);

                    MainWinViewModel.ResultsVM.OnRecognitionReceived(null, nprRecognition);
                }
                else if (action.ActionCode == ALVEZO.Ellevia.PLC.ActionCode.Code.LPRRecognition)
                {
                    LPRRecognition lprRecognition = new LPRRecognition(action.Action);
                    MainWinViewModel.ResultsVM.OnRecognitionReceived(null, lprRecognition);
                }
            }
        }

        /// <summary>
        /// Switches the active server when the user picks a connection. Unlike
        /// OnConnectionStatusChanged, it neither recreates the PLC subscription nor updates
        /// AvailableServers.
        /// </summary>
        public void OnConnectionSelectionChanged(Object param)
        {
            if (param != null)
            {
                SelectedConnection = (ConnectionHandler.ConnectionObject)param;

                if (SelectedConnection.Connected)
                {
                    IntPtr ServerHandle;
                    // The native handle comes out through an out parameter and is wrapped in a new
                    // GngServer; for a disconnected selection CurrentServer becomes null.
                    SelectedConnection.Connection.Get_ServerHandle(out ServerHandle);
                    CurrentServer = new GngServer(ServerHandle);
                    RegistryHandler.Connection = SelectedConnection;
                    RegistryHandler.UpdateConnectionParams();
                }
                else
                {
                    CurrentServer = null;
                }
                // The viewer is hidden before the rebuild and shown again only when a channel is
                // selected on a connected server.
                MainWinViewModel.ViewerVM.ViewerVisibility = Visibility.Hidden;
                BuildMediaChannelList(CurrentServer);
                
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name, or with the caller's member name when none
        /// is given.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// On connect, a new server is created from the connection's handle, together with a new
        /// channel list. On disconnect, all connection state is cleared before the list is rebuilt.
        /// </summary>
        public void OnConnectionStatusChanged(Object param)
        {
            if (param != null)
            {
                SelectedConnection = (ConnectionHandler.ConnectionObject)param;
                
                if (SelectedConnection.Connected)
                {
                    IntPtr ServerHandle;
                    SelectedConnection.Connection.Get_ServerHandle(out ServerHandle);
                    CurrentServer = new GngServer(ServerHandle);
                    // A new empty collection replaces the old one, so the channels of the previous
                    // server are not reused.
                    MediaChannelList = new ObservableCollection<ANPRMediaChannel>();

                    RegistryHandler.Connection = SelectedConnection;
                    RegistryHandler.UpdateConnectionParams();

                    // The old handle is unsubscribed, its callback closed and the handle disposed
                    // before a new one is created. Without this the earlier handle could keep
                    // delivering recognitions to this view model.
                    if (currentPLCHandle != null)
                    {
                        currentPLCHandle.PLCCallback -= new PLCCallbackEventHandler(currentPLCHandle_PLCCallback);
                        currentPLCHandle.CloseCallback();
                        currentPLCHandle.Dispose();
                    }
                    currentPLCHandle = CurrentServer.CreatePLC();
                    currentPLCHandle.PLCCallback += new PLCCallbackEventHandler(currentPLCHandle_PLCCallback);
                    currentPLCHandle.OpenPushCallback();

                    // Subscribes only to the NPR and LPR recognition codes, the two that
                    // RaiseNewActionReceived handles.
                    currentPLCHandle.SubscribeActions(new int[] { (int)ALVEZO.Ellevia.PLC.ActionCode.Code.NPRRecognition, (int)ALVEZO.Ellevia.PLC.ActionCode.Code.LPRRecognition });
                }
                else
                {
                    // The order matters: CurrentServer and MediaChannelList are cleared first, and
                    // the connection object is destroyed before SelectedConnection is set to null.
                    CurrentServer = null;
                    MediaChannelList = null;
                    SelectedConnection.DestroyConnectionObject();
                    SelectedConnection = null;
                    OnPropertyChanged("MediaChannelList");
                    MainWinViewModel.ParameterVM.ParameterVisibility = Visibility.Hidden;
                    MainWinViewModel.ResultsVM.ResultListVisibility = Visibility.Hidden;
                    MainWinViewModel.ViewerVM.ViewerVisibility = Visibility.Hidden;

                    if (currentPLCHandle != null)
                    {
                        currentPLCHandle.PLCCallback -= new PLCCallbackEventHandler(currentPLCHandle_PLCCallback);
                        currentPLCHandle.CloseCallback();
                        currentPLCHandle.Dispose();
                        currentPLCHandle = null;
                    }
                }
                // With CurrentServer null this takes the hidden-list path; with a connected server
                // it fills the new collection.
                BuildMediaChannelList(CurrentServer);
                // Only connected servers are recorded, at most once per address; the entry gets a
                // snapshot of the channel list as it is after the rebuild.
                if (SelectedConnection != null && !CheckIfServerAlreadyInList(SelectedConnection.Address))
                {
                    AvailableServers.Add(new Server(MediaChannelList.ToList(), SelectedConnection.Address));
                }
            }
        }

        /// <summary>
        /// Shows a modal warning dialog with Yes preselected, offering Yes/No/Cancel or Yes/No, and
        /// returns the button the user pressed.
        /// </summary>
        private ButtonCodeTable showMessageBox(string Message, bool showCancelButton = true)
        {
            DialogWindowBase dialog = new DialogWindowBase(DialogInfoType.Bool, showCancelButton ? DialogButtonStyle.StandardYesNoCancel : DialogButtonStyle.StandardYesNo);
            MessageBoxControl control = new MessageBoxControl();
            control.DialogMessage = Message;
            dialog.DialogContent = control;
            dialog.DialogHeader = "Warning";
            dialog.DefaultButton = ButtonCodeTable.Yes;
            dialog.DataContext = this;
            dialog.Activate();
            dialog.ShowDialog();

            return dialog.ButtonResult;

        }

        /// <summary>
        /// Copies the local LPR settings of every listed channel into the connected server's setup,
        /// after the user confirms.
        /// </summary>
        public void exportSetupToServer()
        {
            if (CurrentServer != null && CurrentServer.Connected())
            {
                // Only Yes continues; No or Cancel leaves the server untouched and shows nothing
                // more.
                if (showMessageBox("If you proceed here, the locally stored LPR settings for all channels of the selected G-Core server will be transferred and saved to the setup of that server.\r\n" +
"Once transferred, the LPR service will use the settings from the server setup.Changes to the LPR settings can be made in a connected G - Set.Make sure that the C - Core server has the same or newer version that supports LPR configuration in G - Set.\r\n" +
"In G - Set there is also the option to switch back to the old(current) behavior, where the LPR service uses LPRSetupEditor for configuration and settings are saved locally on this machine.\r\n" +
"If you are connected to multiple G - Core server, repeat this procedure for every server!", true) == ButtonCodeTable.Yes)
                {
                    GngRegistry Settings = CurrentServer.CreateRegistry();
                    GngRegistryReadRequest[] ReadRequests = new GngRegistryReadRequest[]
                    {
                        new GngRegistryReadRequest(@"/", 0)
                    };
                    Settings.ReadNodes(ReadRequests);
                    if (Settings != null)
                    {

                        GngRegistryMacroResult result = GngRegistryMacroResult.InvalidInput;

                        // result starts as the outcome of listing the server's media channels;
                        // when that is not Ok, nothing is written and no message is shown.
                        result = Settings.GetMediaChannels(out List<Guid> mediaChannels);

                        if (result == GngRegistryMacroResult.Ok)
                        {

                            // Each local channel is matched to a server channel whose global ID
                            // equals its MappedID. Channels with no match are skipped, and they
                            // leave result unchanged.
                            foreach (ANPRMediaChannel channel in MediaChannelList)
                            {
                                foreach (Guid guid in mediaChannels)
                                {
                                    Settings.GetMediaChannelSettings(guid, out long GlobalID, out long IDInMap, out bool plate, out string name, out string map);
                                    if(GlobalID == channel.MappedID)
                                    {
                                        GngRegistryMacroResult SetSettings_AnalyserResult = GngRegistryMacroResult.InvalidInput;
                                        GngRegistryMacroResult SetSettings_GeneralSettingsResult = GngRegistryMacroResult.InvalidInput;

                                        // The enum settings are stored as their integer values.
                                        int EngineModeValue = (int)channel.EngineMode;
                                        int FilterNoiseValue = (int)channel.FilterNoise;
                                        int UseSearchInvertedValue = (int)channel.UseSearchInverted;
                                        int StreamingModeValue = (int)channel.StreamingMode;

                                        int ActionTypeValue = (int)channel.ActionType;

                                        // Edges that fail to parse become 0 through TryParse; for
                                        // example, a RoiLeft of "abc" is passed as 0.
                                        double.TryParse(channel.RoiBottom, NumberStyles.Any, CultureInfo.InvariantCulture, out double RoiBottom);
                                        double.TryParse(channel.RoiLeft, NumberStyles.Any, CultureInfo.InvariantCulture, out double RoiLeft);
                                        double.TryParse(channel.RoiRight, NumberStyles.Any, CultureInfo.InvariantCulture, out double RoiRight);
                                        double.TryParse(channel.RoiTop, NumberStyles.Any, CultureInfo.InvariantCulture, out double RoiTop);
                                        // The ROI-enabled flag is always written as 0.
                                        int ROIEnabledValue = 0;
                                        // MaxPlates must have a value here; reading .Value on a
                                        // null nullable throws InvalidOperationException.
                                        int MaxPlatesValue = channel.MaxPlates.Value;

                                        SetSettings_AnalyserResult = Settings.SetLPRAnalyserSettings(guid, channel.ColorDetection, channel.Country, EngineModeValue, FilterNoiseValue, MaxPlatesValue, channel.NumberCores, channel.ResultsAfterNReadings, UseSearchInvertedValue, channel.StateRecognition, StreamingModeValue);
                                        // After the four edges, the ROI is passed again as origin
                                        // plus size. For example, left 0.2, top 0.1, right 0.7,
                                        // bottom 0.6 gives origin (0.2, 0.1), width 0.5 and height
                                        // 0.5.
                                        SetSettings_GeneralSettingsResult = Settings.SetLPRGBSettings(guid, channel.FrameRateForAnalysis, channel.LPREnabled, channel.LaneName1, ActionTypeValue, channel.ResultsAfterNSeconds, RoiBottom, RoiLeft, RoiRight, RoiTop, RoiLeft, RoiTop, RoiRight - RoiLeft, RoiBottom - RoiTop, ROIEnabledValue, channel.ShowWithSpaces);
                                        GngRegistryMacroResult SetSettings_PlateSettingsResult = Settings.SetLPRPlateSettings(guid, channel.MaxCharactersToAccept, (int)channel.MaxLetterHeight, channel.MaxRotationAngle, channel.MinCharacterConfidence, channel.MinCharactersToAccept, channel.MinContrast, (int)channel.MinLetterHeight, channel.MinPlateConfidence, channel.OneRowOnly, channel.XYScaleX, channel.XYScaleY);

                                        // result can only move from Ok to InvalidInput and never
                                        // back. If the first matched channel fails and the second
                                        // succeeds, the second keeps InvalidInput, so one failed
                                        // write marks the whole export as failed.
                                        if ((SetSettings_AnalyserResult == GngRegistryMacroResult.Ok && SetSettings_GeneralSettingsResult == GngRegistryMacroResult.Ok && SetSettings_PlateSettingsResult == GngRegistryMacroResult.Ok))
                                        {
                                            result = (result == GngRegistryMacroResult.Ok) ? GngRegistryMacroResult.Ok : GngRegistryMacroResult.InvalidInput;
                                        }
                                        else
                                        {
                                            result = GngRegistryMacroResult.InvalidInput;
                                        }
                                        // Stops at the first matching server channel, so each
                                        // local channel is written at most once.
                                        break;
                                    }
                                }
                            }

                            // Legacy usage is turned off only when every write succeeded;
                            // otherwise the server is told to keep using local settings, and the
                            // user is warned.
                            bool setLegacyUsage = true;
                            if (result == GngRegistryMacroResult.Ok)
                            {
                                setLegacyUsage = false;
                            } else
                            {
                                showMessageBox("There has been an error and exporting settings to G-Core Server has not functioned properly! Local settings will still be used.", false);
                            }
                            // The legacy flag is saved and the setup written whether the export
                            // failed or not.
                            Settings.SetLPRUseLegacySettings(setLegacyUsage);
                            Settings.WriteSetup(false);

                            if (!setLegacyUsage)
                            {
                                showMessageBox("Settings have been exported to G-Core Server, they will be used from now on.", false);
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a connected server nothing is exported and the user is asked to pick a
                // server.
                showMessageBox("Please select a server in order to export the settings!", false);
            }
        }
    }
}
