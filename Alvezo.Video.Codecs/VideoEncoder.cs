/*
 * Wraps a native encoder that compresses an AVFrame straight into a caller-supplied byte buffer,
 * optionally cropped to a rectangle, and returns the native status.
 */
using System;
using System.Runtime.InteropServices;

namespace Alvezo.Video.Codecs
{
    public class VideoEncoder : AVObject
    {
        public VideoEncoder()
        {
            AVCodecsDll.VE_Create(out _handle);
        }

        protected override void FreeNativeObject()
        {
            AVCodecsDll.VE_Free(_handle);
        }


        public virtual int Open(CodecImplementation impl, CodecType t, string param)
        {
            return AVCodecsDll.VE_Open(_handle, impl, t, param);
        }

        public virtual int Reset(int reason)
        {
            return AVCodecsDll.VE_Reset(_handle, reason);
        }

        /// <summary>
        /// The span length is the output capacity; the frame is passed by its native handle, so it
        /// must not have been disposed.
        /// </summary>
        public virtual int Encode(AVFrame frame, Span<byte> rs)
        {
            return AVCodecsDll.VE_Encode(_handle, frame._handle, ref MemoryMarshal.GetReference(rs), rs.Length);
        }

        public virtual int Encode(AVFrame frame, byte[] buffer)
        {
            Span<byte> rs = buffer;
            return Encode(frame, rs);
        }

        /// <summary>
        /// Rectangle(10, 20, 100, 50) becomes left 10, top 20, right 110, bottom 70, the same
        /// conversion the WinRect constructor does.
        /// </summary>
        public virtual int EncodeRect(AVFrame frame, byte[] buffer, System.Drawing.Rectangle cropRect)
        {
            Span<byte> rs = buffer;
            WinRect r = new WinRect()
            {
                left = cropRect.X,
                top = cropRect.Y,
                right = cropRect.Right,
                bottom = cropRect.Bottom
            };
            return AVCodecsDll.VE_EncodeRect(_handle, frame._handle, ref MemoryMarshal.GetReference(rs), rs.Length, r);
        }
    }
}
