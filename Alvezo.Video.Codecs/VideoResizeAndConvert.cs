using System;
using System.Drawing;

namespace Alvezo.Video.Codecs
{
    /// <summary>
    /// Wraps the libsws scaler and converter. Without arguments, no target size or format is given
    /// at creation.
    /// </summary>
    public class VideoResizeAndConvert : AVObject
    {
        public VideoResizeAndConvert()
        {
            AVCodecsDll.VRC_Create(out _handle, VRCType.libsws, 0, 0, FrameFormat.Unknown);
        }

        public VideoResizeAndConvert(int dstWidth, int dstHeight, FrameFormat dstFormat)
        {
            AVCodecsDll.VRC_Create(out _handle, VRCType.libsws, dstWidth, dstHeight, dstFormat);
        }

        protected override void FreeNativeObject()
        {
            AVCodecsDll.VRC_Free(_handle);

        }

        /// <summary>
        /// scales and/or converts input data from decoder AVFrame to Render AVFrame in requested format
        /// </summary>
        /// <param name="src">input frame from decoder</param>
        /// <param name="dst">output frame to hand over to renderer</param>
        /// <returns>0 on success or fail code </returns>

        public virtual int Execute(AVFrame src, out AVFrame dst)
        {
            nint dstHandle;
            var ret = AVCodecsDll.VRC_Execute(_handle, src._handle, out dstHandle);
            // The output frame belongs to the native scaler and is not freed when the wrapper is
            // disposed. It may be reused by the next Execute call.
            dst = new AVFrame(dstHandle, MemoryHandled.ExternallyByNativeCode);
            return ret;
        }

        /// <summary>
        /// Writes into a frame the caller already allocated. Its size and format set the target.
        /// </summary>
        public virtual int ExecuteTo(AVFrame src, AVFrame dst)
        {
            return AVCodecsDll.VRC_ExecuteTo(_handle, src._handle, dst._handle);
        }

        public static int GetCroppRect(AVFrame src, AVFrame dst, ref System.Drawing.Rectangle rsrc)
        {
            WinRect r = new WinRect(rsrc);
            // The crop rectangle computed by the native side is handed back in rsrc.
            var ret = AVCodecsDll.VRC_GetCropRect(src._handle, dst._handle, ref r);
            rsrc = System.Drawing.Rectangle.FromLTRB(r.left, r.top, r.right, r.bottom);
            return ret;
        }
    }
}
