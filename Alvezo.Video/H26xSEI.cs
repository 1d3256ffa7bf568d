/*
 * Builds and parses H.264 and H.265 SEI units that carry unregistered user data (payload type 5)
 * tagged with a 16-byte UUID. Encode lays out the header, payload type, size, UUID, data and stop
 * byte. TryInsert places such a unit at a frame's start or after its leading AUD. TryDecode
 * reverses the layout, and Decode keeps the text only for SelroLixXUserDataId.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Text;
using Alvezo.Video;

namespace Alvezo.Video
{
    public class H26xSEI
    {
        private const byte UnregistredUserData = 0x05;
        public const int MaxSEIDataLength = 14789;
        public const int MaxUserDataLength = 14773;
        private H26xCodec _codec;
        /// <summary>
        /// This buffer is shared by all Build calls on an instance, so the span Build returns is
        /// overwritten by the next call.
        /// </summary>
        private byte[] _seiBuffer = ArrayPool<byte>.Shared.Rent(H26xSEI.MaxSEIDataLength);


        public H26xSEI(H26xCodec codec)
        {
            _codec = codec;
        }

        public static readonly Guid SelroLixXUserDataId = Guid.Parse("{09051970-C97C-49E7-60A8-0123456789AB}");

        public ReadOnlySpan<byte> Build(byte[] data)
        {
            var sei = H26xSEI.Encode(_codec, data, false, false);
            sei.CopyTo(_seiBuffer, 0);

            return _seiBuffer.AsSpan().Slice(0, sei.Count);
        }

        public static bool IsSEI(H26xCodec codec, byte b) =>
            codec == H26xCodec.H264 ? H264.AsNUT(b) == H264.NUT.SEI : H265.AsNUT(b) == H265.NUT.SEI;


        public static bool TryInsert(H26xCodec codec, ReadOnlySpan<byte> frame, string data, out byte[] frameWithMeta)
        {
            frameWithMeta = Array.Empty<byte>();
            // Passing the codec stops the offsets at the first frame-start unit.
            var nalsOfs = NalUtils.NalOffsets(frame, codec);
            if (nalsOfs.Count == 0) return false;

            var AUD = codec == H26xCodec.H264 ? H264.AsByte(H264.NUT.AUD) : H265.AsByte(H265.NUT.AUD);
            var FirstNalOfs = nalsOfs[0];
            // The header byte sits after a three-byte start code; the mask reads the unit type field
            // in place, shifted left by one for H.265 as AsByte gives it.
            var FirstNalCode = frame[FirstNalOfs + 3] & (codec == H26xCodec.H264 ? 0x1F : 0x7E);
            // Without a leading AUD, the unit goes at offset 0 with its own AUD and start codes;
            // with one, it goes at the second unit's start code, which must exist.
            var insertAfterAUD = FirstNalCode != AUD;
            if (!insertAfterAUD && nalsOfs.Count < 2) return false;
            var writeDataOfs = insertAfterAUD ? 0 : nalsOfs[1];
            // An empty or over-long string encodes to no bytes, and true is still returned.
            var sei = H26xSEI.Encode(codec, Encoding.UTF8.GetBytes(data), true, insertAfterAUD).ToArray();
            frameWithMeta = frame.Insert(sei, writeDataOfs);
            return true;
        }


        public static List<byte> Encode(H26xCodec codec, ReadOnlySpan<byte> data, bool insStartPrefix = false,
            bool insAUD = false)
        {
            int sizeOfSEI = data.Length;
            if (sizeOfSEI == 0 || sizeOfSEI > H26xSEI.MaxUserDataLength) return new List<byte>();
            sizeOfSEI += 1 + 15; //16 bytes = uuid


            var nal = new List<byte>();
            if (insAUD)
            {
                if (insStartPrefix) nal.AddRange(new byte[]
                    { 0x00, 0x00, 0x00, 0x01 });
                nal.AddRange(codec == H26xCodec.H264 ? H264.AUD : H265.AUD);
            }

            if (insStartPrefix) nal.AddRange(new byte[] { 0x00, 0x00, 0x01 });
            if (codec == H26xCodec.H264)
                nal.Add(H264.AsByte(H264.NUT.SEI));
            else
                nal.AddRange(H265.SEI);

            nal.Add(H26xSEI.UnregistredUserData);
            // The size is written as 0xFF bytes plus the remainder: 300 data bytes make 316, which
            // is written FF 3D (255 + 61).
            while (sizeOfSEI > 255)
            {
                nal.Add(0xFF);
                sizeOfSEI -= 255;
            }

            nal.Add((byte)(sizeOfSEI & 0xFF));
            // Guid.ToByteArray writes the first three fields little-endian, which is the layout
            // that new Guid(span) in TryDecode reads back.
            nal.AddRange(H26xSEI.SelroLixXUserDataId.ToByteArray());
            nal.AddRange(data.ToArray());
            nal.Add(0x80); // rbsp_stop_one_bit               
            return nal;
        }

        private static int PredSize(ReadOnlySpan<byte> data, bool insStartPrefix)
        {
            int sizeOfSEI = data.Length;
            if (sizeOfSEI == 0) return 0;
            sizeOfSEI += 1 + 15; //16 bytes = uuid
            if (sizeOfSEI > 14790) return 0;

            var size = 3; //1B header 1B+ uuid 2B tailer
            while (sizeOfSEI > 255)
            {
                sizeOfSEI -= 255;
                size++;
            }

            if (insStartPrefix) size += 3;
            return size + data.Length + 16;
        }


        public static bool TryDecode(H26xCodec codec, ReadOnlySpan<byte> sei, out Guid guid,
            out ReadOnlySpan<byte> unregisteredUserData)
        {
            guid = Guid.Empty;
            unregisteredUserData = default;
            int offset = 0;

            //eliminate possible prefix
            while (offset < sei.Length && sei[offset] == 0) offset++;
            // Leading zeros are accepted only as a start code: at least two zeros followed by
            // 0x01, which is then skipped.
            if (offset > 0)
            {
                if (!(offset >= 2 && offset < sei.Length && sei[offset] == 1))
                    return false;
                offset++;
            }

            var headerLength = codec == H26xCodec.H264 ? 1 : 2;
            // At least 19 bytes must follow any start code, and the first header byte must carry
            // the SEI type.
            if (sei.Length >= offset + 1 + 2 + 16 && H26xSEI.IsSEI(codec, sei[offset]))
            {
                if (sei[offset + headerLength] != H26xSEI.UnregistredUserData) return false;
                offset += 1 + headerLength;

                // Size bytes are added up while they are 0xFF; FF 3D gives 316, of which 300
                // remain for data after the UUID.
                int szByte = 0;
                while (true)
                {
                    if (offset >= sei.Length) return false;

                    var s = sei[offset++];
                    szByte += s;
                    if (s != 255) break;
                }

                if (szByte < 16) return false;
                guid = new Guid(sei.Slice(offset, 16));
                offset += 16;
                szByte -= 16;
                int remainingBytes = sei.Length - offset;
                // The data must run to the end except for one final byte, which must be 0x80, so
                // trailing zeros or a second SEI message make decoding fail.
                if (remainingBytes != szByte + 1) return false;

                // The data is a slice of the input span, not a copy.
                unregisteredUserData = sei.Slice(offset, remainingBytes - 1);
                offset += remainingBytes - 1;
                if (sei[offset] != 0x80) return false;
                return true;
            }

            return false;
        }

        public static string Decode(H26xCodec codec, ReadOnlySpan<byte> data)
        {
            string s = string.Empty;
            Guid guid;
            ReadOnlySpan<byte> unregisteredUserData;
            if (TryDecode(codec, data, out guid, out unregisteredUserData))
            {
                // A failed decode, a foreign UUID and an empty payload all give an empty string.
                if (guid == SelroLixXUserDataId)
                    s = Encoding.UTF8.GetString(unregisteredUserData);
            }

            return s;
        }
    }
}
