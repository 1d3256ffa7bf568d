/*
 * Feeds encoded pictures, with a timestamp and an optional metadata string, into a native MP4
 * fragmenter and pulls the produced bytes back out into a caller buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace Alvezo.Video.Codecs
{
    public class AVMP4Fragmenter : AVObject
    {
        public AVMP4Fragmenter()
        {
            AVCodecsDll.MP4F_Create(out _handle);
        }

        protected override void FreeNativeObject()
        {
            AVCodecsDll.MP4F_Free(_handle);
        }

        public void Reset(int reason)
        {
            AVCodecsDll.MP4F_Reset(_handle, reason);
        }


        /// <summary>
        /// Passes the span without copying; the meta length is its UTF-8 byte count, for example
        /// "ab" gives 2.
        /// </summary>
        public int Push(ReadOnlySpan<byte> span, long timestamp=0, string meta = "")
        {
            // read push
            return AVCodecsDll.MP4F_Push(_handle, ref MemoryMarshal.GetReference(span), span.Length, timestamp, meta, System.Text.Encoding.UTF8.GetByteCount(meta));
        }
        public int Push(byte[] data, long timestamp = 0, string meta = "")
        {
            // read push
            ReadOnlySpan<byte> span = data;
            return Push(span, timestamp, meta);
        }



        /// <summary>
        /// The whole array length is offered as capacity, and the native return value is passed
        /// through unchanged.
        /// </summary>
        public int Read(ref byte[] buffer)
        {
            // read pull
            Span<byte> span = buffer;
            return AVCodecsDll.MP4F_Read(_handle, ref MemoryMarshal.GetReference(span), span.Length);
        }

    }
}
