using System;

namespace SynoTra.Business.Models
{
    /// <summary>
    /// Snapshot request options. The defaults are a timeout of 10000 ms (10 seconds per frame),
    /// nearest keyframe on, an empty zoom and no time, which together mean the newest frame is
    /// requested.
    /// </summary>
    public class SnapshotParams
    {
        /// <summary>
        /// Determines if an .jpg image should be returned.
        /// </summary>
        public bool AsJpg { get; set; }

        /// <summary>
        /// If > 0, video will be scaled to this maximum width while
        /// preserving the aspect ratio.
        /// </summary>
        public int ScaleWidth { get; set; }

        /// <summary>
        /// If > 0, video will be scaled to this maximum height while
        /// preserving the aspect ratio. If ScaleWidth is > 0, it
        /// will take priority.
        /// </summary>
        public int ScaleHeight { get; set; }

        /// <summary>
        /// If the configured output aspect ratio cannot be met in
        /// integer (true) or fractional (false) size.
        /// </summary>
        public bool ScaleInteger { get; set; }

        /// <summary>
        /// On MINIMUM resolution the video is scaled only if the width
        /// and height are larger than the width and height specified.
        /// Otherwise the original size is used.
        /// </summary>
        public bool MinimumResolution { get; set; }
                
        /// <summary>
        /// Timeout in milliseconds applied to the acquiring of each frame.
        /// </summary>
        public int Timeout { get; set; } = 10000;

        /// <summary>
        /// Checks the local time (true) and the network time (false)
        /// on nearest keyframe.
        /// </summary>
        public bool NearestKeyframe { get; set; } = true;

        /// <summary>
        /// Zoom factor as a string. x,y,width,heigt in range from 0.0 to 1.0.
        /// </summary>
        public string Zoom { get; set; } = string.Empty;

        /// <summary>
        /// If not specified, it will be assumed that time is in the same
        /// time zone as GeViSoft. If it is specified, time will be converted
        /// to the GeViSoft timezone before the images is queried.
        /// </summary>
        public bool SearchForLocalTime { get; set; }

        ///<summary>
        /// If not specified, the newest frame will be queried.
        /// Else frame around the specified time will be queried.
        /// </summary>
        public DateTimeOffset? Time { get; set; }
    }
}
