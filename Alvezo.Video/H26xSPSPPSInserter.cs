/*
 * Keeps the latest SPS and PPS seen in a stream, stored without their three-byte start codes. For
 * each frame it reports whether the frame is an I-frame and whether either set is still missing.
 * The cache persists across calls, so a key frame without parameter sets counts as complete once
 * an earlier frame has supplied them.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Metadata.Ecma335;

namespace Alvezo.Video
{
    public class H26xSPSPPSInserter
    {
        private H26xCodec Codec { get; }

        public byte[] Sps { get; private set; } = Array.Empty<byte>();
        public byte[] Pps { get; private set; } = Array.Empty<byte>();

        public H26xSPSPPSInserter(H26xCodec codec)
        {
            Codec = codec;
        }

        /// <summary>
        ///  update SPS and PPS if existing 
        /// </summary>
        /// <param name="frame">frame data that is processed for SPS/PPS extraction</param>
        /// <returns>(true if a frame is IDR and SPS/PPS should be inserted, true if a insertion is required because missing Sps,Pps)</returns>
        public (bool, bool) Update(ReadOnlyMemory<byte> frame)
        {
            // spsOfs and ppsOfs index into nals; each set is copied from three bytes past its
            // entry's offset, with the entry's length reduced by three.
            var nals = H26x.TryGetFrameNalOffsets(frame.Span, Codec, out var fsofs, out var vpsOfs, out var spsOfs,
                out var ppsOfs, out var iFrameOfs, out var iFrame);
            // This overload takes parameter sets only from I-frames.
            if (!iFrame) return (false, false);
            if (spsOfs >= 0)
            {
                var (ofs, len) = nals[spsOfs];
                Sps = frame.Slice(ofs + 3, len - 3).ToArray();
            }

            if (ppsOfs >= 0)
            {
                var (ofs, len) = nals[ppsOfs];
                Pps = frame.Slice(ofs + 3, len - 3).ToArray();
            }

            if (Sps.Length == 0 || Pps.Length == 0)
            {
                Console.WriteLine("i");
            }
            return (true, Sps.Length == 0 || Pps.Length == 0);
        }

        public (bool isIframe,bool isIFrameWithoutSP) Update(ReadOnlySpan<byte> frame, List<(int,int)> nals)
        {
            var isIframe = false;
            foreach (var (ofs,len) in nals)
            {
                // Types are read with H.264 rules whatever Codec holds; a later SPS or PPS
                // replaces an earlier one, even in frames without an IDR.
                var nut=H264.AsNUT(frame[ofs+3]);
                switch (nut)
                {
                    case H264.NUT.SPS:
                        Sps = frame.Slice(ofs+3,len-3).ToArray();
                            break;
                    case H264.NUT.PPS:
                        Pps = frame.Slice(ofs+3,len-3).ToArray();
                        break;
                    case H264.NUT.IDR:
                        isIframe = true;
                        break;
                }
            }

            return (isIframe,isIframe && (Sps.Length == 0 || Pps.Length == 0));

        }
    }
}
