using System.Collections.Generic;
using System.Globalization;

namespace GTectLPRSetup
{
    /// <summary>
    /// What goes into the settings file: the channels of every server, each as the key/value list
    /// that ParameterViewModel.GetOldSettings reads back.
    /// </summary>
    public class WriteInfosToXmlFileHelper
    {
        public WriteInfosToXmlFileHelper(Servers servers)
        {
            Servers = servers;
        }

        public Servers Servers { get; }

        public static List<KeyValuePair<string, string>> GetSettings(ANPRMediaChannel mc)
        {
            CultureInfo invariant = CultureInfo.InvariantCulture;
            return new List<KeyValuePair<string, string>>
            {
                new("Country", mc.Country),
                new("RoiLeft", mc.RoiLeft),
                new("RoiTop", mc.RoiTop),
                new("RoiRight", mc.RoiRight),
                new("RoiBottom", mc.RoiBottom),
                new("LaneName1", mc.LaneName1),
                new("MinLetterHeight", mc.MinLetterHeight.ToString(invariant)),
                new("MaxLetterHeight", mc.MaxLetterHeight.ToString(invariant)),
                new("MinCharactersToAccept", mc.MinCharactersToAccept.ToString(invariant)),
                new("MaxCharactersToAccept", mc.MaxCharactersToAccept.ToString(invariant)),
                new("MinCharacterConfidence", mc.MinCharacterConfidence.ToString(invariant)),
                new("MinPlateConfidence", mc.MinPlateConfidence.ToString(invariant)),
                new("FrameRateForAnalysis", mc.FrameRateForAnalysis.ToString(invariant)),
                new("ResultsAfterNSeconds", mc.ResultsAfterNSeconds.ToString(invariant)),
                new("ResultsAfterNReadings", mc.ResultsAfterNReadings.ToString(invariant)),
                new("MaxRotationAngle", mc.MaxRotationAngle.ToString(invariant)),
                new("GlobalNumber", mc.GlobalNumber.ToString(invariant)),
                new("XYScaleX", mc.XYScaleX.ToString(invariant)),
                new("XYScaleY", mc.XYScaleY.ToString(invariant)),
                new("MaxPlates", mc.MaxPlates?.ToString(invariant) ?? string.Empty),
                new("MinContrast", mc.MinContrast.ToString(invariant)),
                new("OneRowOnly", mc.OneRowOnly.ToString()),
                new("ShowWithSpaces", mc.ShowWithSpaces.ToString()),
                new("UseSearchInverted", mc.UseSearchInverted.ToString()),
                new("FilterNoise", mc.FilterNoise.ToString()),
                new("ColorDetection", mc.ColorDetection.ToString()),
                new("StateRecognition", mc.StateRecognition.ToString()),
                new("StreamingMode", mc.StreamingMode.ToString()),
                new("EngineMode", mc.EngineMode.ToString()),
                new("ActionType", mc.ActionType.ToString()),
            };
        }
    }
}
