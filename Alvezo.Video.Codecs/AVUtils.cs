/*
 * Helpers around the native H26x parser. One loads a stream file into memory and cuts it into
 * per-picture (offset, size) pairs; the others build or locate Guid-tagged H.264 metadata NAL
 * units.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Alvezo.Video.Codecs
{
    public class AVUtils
    {

        /// <summary>
        /// Returns an empty array and an empty list when the stream probe fails or reports Unknown;
        /// otherwise it returns the whole file, and each pair indexes into it. Each step asks for
        /// the next picture's length from ofs, and a length of 0 takes all remaining bytes, which
        /// ends the loop: a 1000-byte file that yields 600 and then 0 gives (0, 600) and (600,
        /// 400). A maxFrames of 0 means no limit.
        /// </summary>
        public static byte[] ReadH26xToMemoryAndSplitIntoFrames(string fileName, out H26xInfo info, out CodecType codec, out List<(int offset, int size)> pictures, int maxFrames = 0)
        {
            byte[] data = File.ReadAllBytes(fileName);

            Console.Write("Parsing frames ");

            // split into frames
            pictures = new List<(int offset, int size)>();
            Span<byte> span = data;
            var siz = span.Length;
            var res = AVCodecsDll.H26xParser_StreamInfo(ref MemoryMarshal.GetReference(span), siz, out codec, out info);
            if (codec == CodecType.Unknown || res != 0)
                return Array.Empty<byte>();

            int frames = 0;
            int ofs = 0;
            while (siz > 0)
            {
                int len = AVCodecsDll.H26xParser_NextFrame(ref MemoryMarshal.GetReference(span.Slice(ofs, siz)), siz, codec, out var flags);
                if (len == 0) len = siz;
                pictures.Add((ofs, len));

                siz -= len;
                ofs += len;

                if (flags.HasFlag(H26xParserFlags.SPS)) Console.Write("S");
                if (flags.HasFlag(H26xParserFlags.IDR)) Console.Write("I");
                else Console.Write("P");

                if (maxFrames > 0 && ++frames > maxFrames) break;
            }
            Console.WriteLine($" {pictures.Count} images");
            return data;
        }

 


        public static byte[] CreateH264MetaNal(Span<byte> metadata, Guid g)
        {
            var flags = H264MetaFlag.InsStartPrefix;
            if (g != Guid.Empty) flags |= H264MetaFlag.InsUserId;
            // The first pass uses output size 0, with metadata itself as the output reference,
            // only to learn the required length; the second call fills the allocated buffer.
            // InsUserId is added only when g is not Guid.Empty.
            var len = AVCodecsDll.H26xParser_CreateH264MetaNal(ref MemoryMarshal.GetReference(metadata), metadata.Length, ref MemoryMarshal.GetReference(metadata), 0, ref g, flags);
            byte[] meta = new byte[len];
            var span = meta.AsSpan();
            AVCodecsDll.H26xParser_CreateH264MetaNal(ref MemoryMarshal.GetReference(metadata), metadata.Length, ref MemoryMarshal.GetReference(span), span.Length, ref g, flags);
            return meta;
        }

        public static byte[] CreateH264MetaNal(byte[] metadata, Guid g) => CreateH264MetaNal(metadata.AsSpan(), g);
        public static byte[] CreateH264MetaNal(string metadata, Guid g) => CreateH264MetaNal(Encoding.UTF8.GetBytes(metadata), g);

        /// <summary>
        /// ofs and the returned length must lie inside data, since Slice throws otherwise.
        /// </summary>
        public static ReadOnlySpan<byte> FindH264MetaData(ReadOnlySpan<byte> data, Guid g)
        {
            var len = AVCodecsDll.H26xParser_FindMetaData(ref MemoryMarshal.GetReference(data), data.Length, ref g, out var ofs);
            return data.Slice(ofs, len);
        }

        public static ReadOnlySpan<byte> FindH264MetaData(byte[] data, Guid g) => FindH264MetaData(data.AsSpan(), g);
    }
}
