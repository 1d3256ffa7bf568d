using System;
using System.Collections.Generic;
using System.Text;
using Alvezo.Video.Codecs;

namespace Alvezo.Video;

/// <summary>
/// Turns H.264/H.265 access units (Annex B) into fragmented MP4, one frame per moof + mdat.
/// The init segment (ftyp + moov) goes in front of the first fragment whose parameter sets are
/// known, and again whenever they change. Times use a 90 kHz timescale.
/// </summary>
public class MP4Stream
{
    private const int TimeScale = 90000;
    private readonly H26xCodec _codec;
    private readonly int _trackId;
    private readonly H26xSEI _sei;
    private readonly Mp4FragmentData _data = new();
    private byte[] _vps = Array.Empty<byte>();
    private byte[] _sps = Array.Empty<byte>();
    private byte[] _pps = Array.Empty<byte>();
    private bool _initPending;
    private uint _seqNo;

    /// <summary>
    /// The last built fragment; it stays valid until the next BuildFragment call.
    /// </summary>
    public ArraySegment<byte> Buffer => _data.Buffer;

    public MP4Stream(H26xCodec codec, int trackId)
    {
        _codec = codec;
        _trackId = trackId;
        _sei = new H26xSEI(codec);
    }

    /// <summary>
    /// Builds [init segment] + moof + mdat for one frame into Buffer and returns its size. The
    /// mdat holds the info text as a user-data SEI first, then the frame's units without AUD.
    /// With repeatInit the init segment is written again in front of this fragment.
    /// </summary>
    public int BuildFragment(ReadOnlySpan<byte> frame, DateTimeOffset dateTime, long timestampMs, int durationMs, string info, bool repeatInit = false)
    {
        var nals = H26x.TryGetFrameNalOffsets(frame, _codec, out _, out var idxVps, out var idxSps, out var idxPps, out _, out var keyframe);
        _initPending |= repeatInit | Keep(ref _vps, frame, nals, idxVps) | Keep(ref _sps, frame, nals, idxSps) | Keep(ref _pps, frame, nals, idxPps);
        var sei = string.IsNullOrEmpty(info) ? ReadOnlySpan<byte>.Empty : _sei.Build(Encoding.UTF8.GetBytes(info));

        _data.CheckCapacity(2 * frame.Length + sei.Length + 1024, false);
        if (_initPending && _sps.Length > 0 && _pps.Length > 0 && (_codec != H26xCodec.H265 || _vps.Length > 0))
        {
            WriteInit(MP4.Seconds(dateTime));
            _initPending = false;
        }

        int moofOfs = _data.Ofs, dataOfsPos;
        using (var moof = new MP4Box(_data, "moof"))
        {
            using (var mfhd = new MP4Box(_data, "mfhd"))
            {
                mfhd.W32(0);
                mfhd.W32(++_seqNo);
            }
            using var traf = new MP4Box(_data, "traf");
            using (var tfhd = new MP4Box(_data, "tfhd"))
            {
                tfhd.W32(0x020000); // default-base-is-moof
                tfhd.W32(_trackId);
            }
            using (var tfdt = new MP4Box(_data, "tfdt"))
            {
                tfdt.W32(0x01000000); // version 1: 64-bit decode time
                tfdt.W64((ulong)MP4.MillisToTicks(timestampMs, TimeScale));
            }
            using var trun = new MP4Box(_data, "trun");
            trun.W32(0x000305); // data offset, first sample flags, sample duration, sample size
            trun.W32(1);
            dataOfsPos = _data.Ofs;
            trun.W32(0); // data offset, patched below
            trun.W32(keyframe ? 0x02000000 : 0x01010000); // sync sample / depends on others, non-sync
            trun.W32((uint)MP4.MillisToTicks(durationMs, TimeScale));
            trun.W32(0); // sample size, patched below
        }
        int mdatOfs = _data.Ofs;
        using (var mdat = new MP4Box(_data, "mdat"))
        {
            if (!sei.IsEmpty)
                mdat.Write(sei);
            foreach (var (ofs, len) in nals)
                if (!IsAUD(frame[ofs + 3]))
                    mdat.Write(frame.Slice(ofs + 3, len - 3));
        }
        MP4Box.W32(_data.Buffer, (uint)(mdatOfs + 8 - moofOfs), dataOfsPos);
        MP4Box.W32(_data.Buffer, (uint)(_data.Ofs - mdatOfs - 8), dataOfsPos + 12);
        return _data.Ofs;
    }

    private bool IsAUD(byte header) =>
        _codec == H26xCodec.H265 ? H265.AsNUT(header) == H265.NUT.AUD : H264.AsNUT(header) == H264.NUT.AUD;

    /// <summary>
    /// Stores the unit at list index idx (without start code) when it differs from the stored one.
    /// </summary>
    private static bool Keep(ref byte[] store, ReadOnlySpan<byte> frame, List<(int, int)> nals, int idx)
    {
        if (idx < 0) return false;
        var (ofs, len) = nals[idx];
        var nal = frame.Slice(ofs + 3, len - 3);
        if (nal.SequenceEqual(store)) return false;
        store = nal.ToArray();
        return true;
    }

    private void WriteInit(uint seconds)
    {
        var (width, height) = _codec == H26xCodec.H265
            ? new HEVC.Sequence_parameter_set().ParseSize(_sps)
            : H264SPS.Parse(_sps);

        using (var ftyp = new MP4Box(_data, "ftyp"))
        {
            ftyp.Write("iso5");
            ftyp.W32(512);
            ftyp.Write("isom");
            ftyp.Write("iso5");
            ftyp.Write(_codec == H26xCodec.H265 ? "hev1" : "avc1"); // lets MP4.GetCodec tell the codec
        }
        using var moov = new MP4Box(_data, "moov");
        using (var mvhd = new MP4Box(_data, "mvhd"))
        {
            mvhd.W32(0);
            mvhd.W32(seconds);
            mvhd.W32(seconds);
            mvhd.W32(TimeScale);
            mvhd.W32(0); // duration: given by the fragments
            mvhd.W32(0x00010000); // rate 1.0
            mvhd.W16((ushort)0x0100); // volume 1.0
            Zeros(10);
            Matrix(mvhd);
            Zeros(24);
            mvhd.W32(_trackId + 1);
        }
        using (var trak = new MP4Box(_data, "trak"))
        {
            using (var tkhd = new MP4Box(_data, "tkhd"))
            {
                tkhd.W32(3); // enabled, in movie
                tkhd.W32(seconds); // read back by MP4.CreationTime
                tkhd.W32(seconds);
                tkhd.W32(_trackId);
                Zeros(24); // reserved, duration, reserved, layer, alternate group, volume, reserved
                Matrix(tkhd);
                tkhd.W32(width << 16);
                tkhd.W32(height << 16);
            }
            using var mdia = new MP4Box(_data, "mdia");
            using (var mdhd = new MP4Box(_data, "mdhd"))
            {
                mdhd.W32(0);
                mdhd.W32(seconds);
                mdhd.W32(seconds);
                mdhd.W32(TimeScale);
                mdhd.W32(0);
                mdhd.W32(0x55C40000); // language "und"
            }
            using (var hdlr = new MP4Box(_data, "hdlr"))
            {
                Zeros(8);
                hdlr.Write("vide");
                Zeros(12);
                hdlr.Write("VideoHandler");
                hdlr.W8(0);
            }
            using var minf = new MP4Box(_data, "minf");
            using (var vmhd = new MP4Box(_data, "vmhd"))
            {
                vmhd.W32(1);
                Zeros(8);
            }
            using (var dinf = new MP4Box(_data, "dinf"))
            using (var dref = new MP4Box(_data, "dref"))
            {
                dref.W32(0);
                dref.W32(1);
                using var url = new MP4Box(_data, "url ");
                url.W32(1); // media data in this file
            }
            using var stbl = new MP4Box(_data, "stbl");
            using (var stsd = new MP4Box(_data, "stsd"))
            {
                stsd.W32(0);
                stsd.W32(1);
                WriteSampleEntry(width, height);
            }
            foreach (var empty in new[] { "stts", "stsc", "stco" })
                using (var box = new MP4Box(_data, empty))
                    box.W64(0);
            using (var stsz = new MP4Box(_data, "stsz"))
            {
                stsz.W64(0);
                stsz.W32(0);
            }
        }
        using (var mvex = new MP4Box(_data, "mvex"))
        using (var trex = new MP4Box(_data, "trex"))
        {
            trex.W32(0);
            trex.W32(_trackId);
            trex.W32(1); // sample description index
            Zeros(12); // default duration, size, flags: each fragment gives its own
        }
    }

    private void WriteSampleEntry(ushort width, ushort height)
    {
        using var entry = new MP4Box(_data, _codec == H26xCodec.H265 ? "hev1" : "avc1");
        Zeros(6);
        entry.W16((ushort)1); // data reference index
        Zeros(16);
        entry.W16(width);
        entry.W16(height);
        entry.W32(0x00480000); // 72 dpi
        entry.W32(0x00480000);
        entry.W32(0);
        entry.W16((ushort)1); // frame count
        Zeros(32); // compressor name
        entry.W16((ushort)0x0018); // depth
        entry.W16((short)-1);
        if (_codec == H26xCodec.H265)
        {
            WriteHvcC();
            return;
        }

        using var avcC = new MP4Box(_data, "avcC");
        avcC.W8(1);
        _data.Write(_sps.AsSpan(1, 3)); // profile, compatibility, level
        avcC.W8(0xFF); // 4-byte NAL lengths
        avcC.W8(0xE1); // one SPS
        avcC.W16((ushort)_sps.Length);
        _data.Write(_sps);
        avcC.W8(1); // one PPS
        avcC.W16((ushort)_pps.Length);
        _data.Write(_pps);
    }

    private void WriteHvcC()
    {
        var sps = new HEVC.Sequence_parameter_set();
        sps.Parse(_sps);
        using var hvcC = new MP4Box(_data, "hvcC");
        hvcC.W8(1);
        // profile_tier_level's first 12 bytes (profile, compatibility, constraint flags, level)
        // are the same in hvcC; the reader drops emulation prevention bytes.
        var bs = new H26xBitstream(_sps, H265.NUT.SPS);
        bs.skip(8); // vps id, max sub-layers, temporal id nesting
        for (int i = 0; i < 12; i++)
            hvcC.W8((byte)bs.u(8));
        hvcC.W16((ushort)0xF000); // min spatial segmentation 0
        hvcC.W8(0xFC); // parallelism type 0
        hvcC.W8((byte)(0xFC | sps.chroma_format_idc));
        hvcC.W8((byte)(0xF8 | sps.bit_depth_luma_minus8));
        hvcC.W8((byte)(0xF8 | sps.bit_depth_chroma_minus8));
        hvcC.W16((ushort)0); // average frame rate unknown
        hvcC.W8((byte)((sps.max_sub_layers_minus1 + 1) << 3 | (sps.temporal_id_nesting_flag ? 4 : 0) | 3));
        hvcC.W8(3);
        foreach (var (type, nal) in new[] { (H265.NUT.VPS, _vps), (H265.NUT.SPS, _sps), (H265.NUT.PPS, _pps) })
        {
            hvcC.W8((byte)(0x80 | (int)type)); // array completeness
            hvcC.W16((ushort)1);
            hvcC.W16((ushort)nal.Length);
            _data.Write(nal);
        }
    }

    private static void Matrix(MP4Box box)
    {
        foreach (var v in new[] { 0x00010000, 0, 0, 0, 0x00010000, 0, 0, 0, 0x40000000 })
            box.W32(v);
    }

    private void Zeros(int count) => _data.Write(stackalloc byte[count]);
}
