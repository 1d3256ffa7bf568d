/*
 * Defines the blittable structs and enums exchanged with the native library, packed with no
 * padding so field offsets match the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Alvezo.Video.Codecs
{
    /// <summary>
    /// In a 64-bit process the pitches take bytes 0 to 15, TimeStamp 16 to 23, the plane pointers
    /// 24 to 55 and memId 56 to 63, so changing any field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)] // important to allign with cpp code
    public struct FrameData
    {
        public int PitchY;
        public int PitchU;
        public int PitchV;
        public int PitchA;
        public UInt64 TimeStamp;

        public nint y;
        public nint u;
        public nint v;
        public nint a;

        // reserved
        public UInt64 memId; //global unique memory associated for memory leak checking

        public byte Locked;
        public byte reseved;
        public Int16 FrameOrder;
    }

    public enum FrameFormat
    {
        Unknown = 0,
        YV12 = 842094169,
        NV12 = 842094158,
        BGRA = 1095911234,
        RGBA = 1094862674,
        RGB = 541214546
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)] // important to allign with cpp code
    public struct FrameInfo
    {
        public int fourcc;
        public int Width;
        public int Height;
        public int CropX;
        public int CropY;
        public int CropW;
        public int CropH;
        public Int16 AspectRatioW;
        public Int16 AspectRatioH;
        public Int16 PicStruct;
        public Int16 ChromaFormat;
    }

    [Flags]
    public enum H264MetaFlag
    {
        None = 0,
        InsStartPrefix = 1,
        /// <summary>
        /// Implicitly 2, so it combines with InsStartPrefix to give 3.
        /// </summary>
        InsUserId
    }

}
