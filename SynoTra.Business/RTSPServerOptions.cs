/// <summary>
/// Holds RTSP server settings, which are disabled by default and listen on every address at port
/// 554.
/// </summary>
public class RTSPServerOptions
{
    /// <summary>
    /// nameof sets this to the string "RTSPServer".
    /// </summary>
    public const string RTSPServer = nameof(RTSPServer);
    public bool EnableRTSP { get; set; } = false;

    public string LogStreamFilePath { get; set; } = string.Empty;
    public string ListenV6 { get; set; } = "[::]";
    public string ListenV4 { get; set; } = "0.0.0.0";
    public UInt16 ListenPort { get; set; } = 554;
}
