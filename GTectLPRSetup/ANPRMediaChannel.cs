using System.Collections.Generic;
using Microsoft.Win32;

namespace GTectLPRSetup
{
    /// <summary>
    /// One media channel of a server with the LPR settings the service uses for it.
    /// </summary>
    public class ANPRMediaChannel
    {
        public ANPRMediaChannel(string registryKey, ConnectionHandler.ConnectionObject connection, string name, long mappedID, int frameRateForAnalysis,
            long globalNumber, int maxRotationAngle, int resultsAfterNSeconds, int resultsAfterNReadings, string laneName, double minLetterHeight,
            double maxLetterHeight, int minCharactersToAccept, int maxCharactersToAccept, int minContrast, bool oneRowOnly, bool showWithSpaces,
            Enums.SearchInverted useSearchInverted, Enums.FilterNoise filterNoise, Enums.StreamingMode streamingMode, Enums.EngineMode engineMode,
            string country, int xyScaleX, int xyScaleY, Enums.ActionTypes actionType, bool colorDetection, bool stateRecognition, int? maxPlates)
        {
            RegistryKey = registryKey;
            Connection = connection?.Address;
            Name = name;
            MappedID = mappedID;
            FrameRateForAnalysis = frameRateForAnalysis;
            GlobalNumber = globalNumber;
            MaxRotationAngle = maxRotationAngle;
            ResultsAfterNSeconds = resultsAfterNSeconds;
            ResultsAfterNReadings = resultsAfterNReadings;
            LaneName1 = laneName;
            MinLetterHeight = minLetterHeight;
            MaxLetterHeight = maxLetterHeight;
            MinCharactersToAccept = minCharactersToAccept;
            MaxCharactersToAccept = maxCharactersToAccept;
            MinContrast = minContrast;
            OneRowOnly = oneRowOnly;
            ShowWithSpaces = showWithSpaces;
            UseSearchInverted = useSearchInverted;
            FilterNoise = filterNoise;
            StreamingMode = streamingMode;
            EngineMode = engineMode;
            Country = country;
            XYScaleX = xyScaleX;
            XYScaleY = xyScaleY;
            ActionType = actionType;
            ColorDetection = colorDetection;
            StateRecognition = stateRecognition;
            MaxPlates = maxPlates;
        }

        /// <summary>
        /// Registry key of the server connection the channel belongs to.
        /// </summary>
        public string RegistryKey { get; }
        /// <summary>
        /// Address of the server the channel belongs to.
        /// </summary>
        public string Connection { get; }
        public string Name { get; set; }
        public long MappedID { get; set; }
        public long GlobalNumber { get; set; }
        public bool LPREnabled { get; set; } = true;
        public int NumberCores { get; set; } = 1;
        public bool NeedsDefaultValues { get; set; }

        public int FrameRateForAnalysis { get; set; }
        public int MaxRotationAngle { get; set; }
        public int ResultsAfterNSeconds { get; set; }
        public int ResultsAfterNReadings { get; set; }
        public string LaneName1 { get; set; }
        public double MinLetterHeight { get; set; }
        public double MaxLetterHeight { get; set; }
        public int MinCharactersToAccept { get; set; }
        public int MaxCharactersToAccept { get; set; }
        public int MinCharacterConfidence { get; set; }
        public int MinPlateConfidence { get; set; }
        public int MinContrast { get; set; }
        public bool OneRowOnly { get; set; }
        public bool ShowWithSpaces { get; set; }
        public Enums.SearchInverted UseSearchInverted { get; set; }
        public Enums.FilterNoise FilterNoise { get; set; }
        public Enums.StreamingMode StreamingMode { get; set; }
        public Enums.EngineMode EngineMode { get; set; }
        public string Country { get; set; }
        public int XYScaleX { get; set; }
        public int XYScaleY { get; set; }
        public Enums.ActionTypes ActionType { get; set; }
        public bool ColorDetection { get; set; }
        public bool StateRecognition { get; set; }
        public int? MaxPlates { get; set; }

        /// <summary>
        /// Region of interest as fractions of the picture, kept as the invariant-culture text the
        /// settings file holds.
        /// </summary>
        public string RoiLeft { get; set; }
        public string RoiTop { get; set; }
        public string RoiRight { get; set; }
        public string RoiBottom { get; set; }
        public List<double> RoiRect { get; set; }

        /// <summary>
        /// Registers the channel for the LPR service under the key of its server connection.
        /// </summary>
        public void WriteToRegistry()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryKey + @"\MediaChannels\" + MappedID))
            {
                key.SetValue("Name", Name ?? string.Empty);
                key.SetValue("MappedID", MappedID, RegistryValueKind.QWord);
                key.SetValue("GlobalNumber", GlobalNumber, RegistryValueKind.QWord);
                key.SetValue("LPREnabled", LPREnabled ? 1 : 0, RegistryValueKind.DWord);
            }
        }
    }
}
