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
            CultureInfo c = CultureInfo.InvariantCulture;
            return new List<KeyValuePair<string, string>>
            {
                new("Country", mc.Country),
                new("RoiLeft", mc.RoiLeft),
                new("RoiTop", mc.RoiTop),
                new("RoiRight", mc.RoiRight),
                new("RoiBottom", mc.RoiBottom),
                new("LaneName1", mc.LaneName1),
                new("MinLetterHeight", mc.MinLetterHeight.ToString(c)),
                new("MaxLetterHeight", mc.MaxLetterHeight.ToString(c)),
                new("MinCharactersToAccept", mc.MinCharactersToAccept.ToString(c)),
                new("MaxCharactersToAccept", mc.MaxCharactersToAccept.ToString(c)),
                new("MinCharacterConfidence", mc.MinCharacterConfidence.ToString(c)),
                new("MinPlateConfidence", mc.MinPlateConfidence.ToString(c)),
                new("FrameRateForAnalysis", mc.FrameRateForAnalysis.ToString(c)),
                new("ResultsAfterNSeconds", mc.ResultsAfterNSeconds.ToString(c)),
                new("ResultsAfterNReadings", mc.ResultsAfterNReadings.ToString(c)),
                new("MaxRotationAngle", mc.MaxRotationAngle.ToString(c)),
                new("GlobalNumber", mc.GlobalNumber.ToString(c)),
                new("XYScaleX", mc.XYScaleX.ToString(c)),
                new("XYScaleY", mc.XYScaleY.ToString(c)),
                new("MaxPlates", mc.MaxPlates?.ToString(c) ?? string.Empty),
                new("MinContrast", mc.MinContrast.ToString(c)),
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
