/*
 * Declares the native entry points of avcodecs-native for frames, decoder, encoder, renderer,
 * resizer, MP4 fragmenter and H26x parser, plus StartUp. Every import returns an int status. The
 * Create functions hand out nint handles that the wrapper classes keep in AVObject._handle and
 * pass back into the matching calls; for objects they created, the wrappers release these through
 * the matching Free function on Dispose. Most byte buffers cross as a ref to the first byte plus a
 * length, obtained with MemoryMarshal.GetReference, so no managed copy is made.
 */
using System;
using System.Runtime.InteropServices;

namespace Alvezo.Video.Codecs
{
    public class AVCodecsDll
    {

        [DllImport("avcodecs-native", EntryPoint = "AVCodecs_LoadDllsGetVersion")]
        public static extern int AVCodecs_LoadDllsGetVersion();

        [DllImport("avcodecs-native", EntryPoint = "AVCodecs_Init")]
        public static extern int AVCodecs_Init();

        [DllImport("avcodecs-native", EntryPoint = "CreateVideoDecoder")]
        public static extern int CreateVideoDecoder(out IDecoder returnPointer);

        /// <summary>
        /// AVFrame's creating constructors call this and mark the frame as owned, so
        /// VideoFrame_Free runs when that AVFrame is disposed.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_Create")]
        public static extern int VideoFrame_Create(out nint _handle);

        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_Free")]
        public static extern int VideoFrame_Free(nint _handle);

        /// <summary>
        /// Reached only through AVFrame.Realloc, which refuses with -1 for frames it did not
        /// create.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_Alloc")]
        public static extern int VideoFrame_Alloc(nint _handle, int width, int height, FrameFormat format);

        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_Info")]
        public static extern int VideoFrame_Info(nint _handle, out FrameInfo info);

        /// <summary>
        /// Fills FrameData with plane pointers and pitches; AVFrame tracks the locked state and
        /// unlocks before freeing.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_Lock")]
        public static extern int VideoFrame_Lock(nint _handle, out FrameData data);

        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_Unlock")]
        public static extern int VideoFrame_Unlock(nint _handle);

        /// <summary>
        /// pitch is the source row stride in bytes; AVFrame calls this only after VideoFrame_Alloc
        /// returned a non-negative value.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_CopyFrom")]
        public static extern int VideoFrame_CopyFrom(nint _handle, nint pixel, int width, int height, int pitch, FrameFormat format);

        /// <summary>
        /// AVFrame.Duplicate wraps the new handle as owned by C#, so the copy is freed by its own
        /// Dispose independently of the source.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_Duplicate")]
        public static extern int VideoFrame_Duplicate(nint _handle, out nint duplicate);

        [DllImport("avcodecs-native", EntryPoint = "VideoFrame_FillYUV")]
        public static extern int VideoFrame_FillYUV(nint _handle, byte y, byte u, byte v);

        // Decoder

        [DllImport("avcodecs-native", EntryPoint = "VD_Create")]
        public static extern int VD_Create(out nint decoder);

        [DllImport("avcodecs-native", EntryPoint = "VD_Free")]
        public static extern int VD_Free(nint decoder);

        /// <summary>
        /// param is marshalled as a null-terminated narrow string (LPStr); VideoDecoder.Open passes
        /// an empty string by default.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VD_Open")]
        public static extern int VD_Open(nint decoder, CodecImplementation impl, CodecType t, [MarshalAs(UnmanagedType.LPStr)] string param);

        [DllImport("avcodecs-native", EntryPoint = "VD_Close")]
        public static extern int VD_Close(nint decoder);

        [DllImport("avcodecs-native", EntryPoint = "VD_Reset")]
        public static extern int VD_Reset(nint decoder, int reason);

        /// <summary>
        /// data is the first input byte and size the count; the referenced memory is pinned only
        /// for the duration of the call.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VD_Push")]
        public static extern int VD_Push(IntPtr decoder, ref byte data, int size);

        /// <summary>
        /// VideoDecoder.Pop wraps the returned handle as native-owned, so disposing that AVFrame
        /// does not call VideoFrame_Free.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VD_Pop")]
        public static extern int VD_Pop(IntPtr decoder, out nint frame);

        // VideoEncoder

        [DllImport("avcodecs-native", EntryPoint = "VE_Create")]
        public static extern int VE_Create(out nint encoder);

        [DllImport("avcodecs-native", EntryPoint = "VE_Free")]
        public static extern int VE_Free(nint encoder);

        [DllImport("avcodecs-native", EntryPoint = "VE_Open")]
        public static extern int VE_Open(nint encoder, CodecImplementation impl, CodecType t, [MarshalAs(UnmanagedType.LPStr)] string param);

        [DllImport("avcodecs-native", EntryPoint = "VE_Close")]
        public static extern int VE_Close(nint encoder);

        [DllImport("avcodecs-native", EntryPoint = "VE_Reset")]
        public static extern int VE_Reset(IntPtr encoder, int reason);

        [DllImport("avcodecs-native", EntryPoint = "VE_Push")]
        public static extern int VE_Push(nint encoder, nint frame);

        [DllImport("avcodecs-native", EntryPoint = "VE_Pop")]
        public static extern int VE_Pop(nint encoder, ref byte data, int size);

        /// <summary>
        /// Encodes one frame into the caller's buffer, size being its capacity in bytes;
        /// VideoEncoder returns the result unchanged.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VE_Encode")]
        public static extern int VE_Encode(nint encoder, nint frame, ref byte data, int size);

        [DllImport("avcodecs-native", EntryPoint = "VE_EncodeRect")]
        public static extern int VE_EncodeRect(nint encoder, nint frame, ref byte data, int size, WinRect cropped);

        // VideoRenderer
        [DllImport("avcodecs-native", EntryPoint = "VR_Create")]
        public static extern int VR_Create(out nint render);

        [DllImport("avcodecs-native", EntryPoint = "VR_Free")]
        public static extern int VR_Free(nint render);

        /// <summary>
        /// name is marshalled as a wide-character string (LPWStr), unlike the LPStr parameters of
        /// the codec Open calls.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VR_OpenWindow")]
        public static extern int VR_OpenWindow(nint render, [MarshalAs(UnmanagedType.LPWStr)] string name, int width, int height, WindowFlag flag);

        [DllImport("avcodecs-native", EntryPoint = "VR_OpenWithHandle")]
        public static extern int VR_OpenWithHandle(nint render, nint windowHandle);

        [DllImport("avcodecs-native", EntryPoint = "VR_GetHandle")]
        public static extern int VR_GetHandle(nint render, out nint handle);

        [DllImport("avcodecs-native", EntryPoint = "VR_MatrixPos")]
        public static extern int VR_MatrixPos(nint render, int col, int row);

        [DllImport("avcodecs-native", EntryPoint = "VR_MoveWindow")]
        public static extern int VR_MoveWindow(nint render, int x, int y, int w, int h);


        [DllImport("avcodecs-native", EntryPoint = "VR_RenderFrame")]
        public static extern int VR_RenderFrame(nint render, nint frame);

        /// <summary>
        /// The destination rectangle comes before the source; VideoRenderer.RenderFrame keeps this
        /// order by passing rdst first.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VR_RenderFrameEx")]
        public static extern int VR_RenderFrameEx(nint render, nint frame, WinRect rDst, WinRect rSrc);

        [DllImport("avcodecs-native", EntryPoint = "VR_RenderRaw")]
        public static extern int VR_RenderRaw(nint render, ref nint bgra, ref int pitch, int width, int height, UInt32 fomat);

        /// <summary>
        /// Argument order is pitch, width, height, and format defaults to RGBA when omitted from
        /// C#.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VR_RenderRGB")]
        public static extern int VR_RenderRGB(nint render, nint bgra, int pitch, int width, int height, FrameFormat fomat = FrameFormat.RGBA);

        [DllImport("avcodecs-native", EntryPoint = "VR_DrawRect")]
        public static extern int VR_DrawRect(nint render, nint bgra, int pitch, int width, int height, UInt32 fomat, int x, int y, int w, int h, uint color);

        [DllImport("avcodecs-native", EntryPoint = "VR_Clear")]
        public static extern int VR_Clear(nint render);
       
        [DllImport("avcodecs-native", EntryPoint = "VR_SetTitle")]
        public static extern int VR_SetTitle(nint render, [MarshalAs(UnmanagedType.LPWStr)] string txt);

        /// <summary>
        /// The key code is the return value; the character and a modifier bit mask come back
        /// through the ref arguments, decoded by VideoRenderer.ReadKey.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VR_ReadKey")]
        public static extern int VR_ReadKey(nint render, ref char keyChar, ref int state);


        // VideoResizeAndConvert
        [DllImport("avcodecs-native", EntryPoint = "VRC_Create")]
        public static extern int VRC_Create(out nint resizer, VRCType t, int dstWidth, int dstHeight, FrameFormat dstFormat);

        [DllImport("avcodecs-native", EntryPoint = "VRC_Free")]
        public static extern int VRC_Free(nint resizer);

        [DllImport("avcodecs-native", EntryPoint = "VRC_Execute")]
        public static extern int VRC_Execute(nint resizer, nint srcFrame, out nint dstFrame);

        [DllImport("avcodecs-native", EntryPoint = "VRC_ExecuteTo")]
        public static extern int VRC_ExecuteTo(nint resizer, nint srcFrame, nint dstFrame);

        /// <summary>
        /// Takes no resizer handle; r is passed by reference so the native side can hand the
        /// rectangle back in it.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "VRC_GetCropRect")]
        public static extern int VRC_GetCropRect(nint srcFrame, nint dstFrame, ref WinRect r);

        // MP4Fragmenter
        [DllImport("avcodecs-native", EntryPoint = "MP4F_Create")]
        public static extern int MP4F_Create(out nint handle);

        [DllImport("avcodecs-native", EntryPoint = "MP4F_Free")]
        public static extern int MP4F_Free(nint handle);

        [DllImport("avcodecs-native", EntryPoint = "MP4F_Reset")]
        public static extern int MP4F_Reset(nint handle, int reason);

        /// <summary>
        /// metaSize is the byte count of meta as marshalled (UTF-8).
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "MP4F_Push")]
        public static extern int MP4F_Push(nint handle, ref byte data, int siz, long timestamp, [MarshalAs(UnmanagedType.LPStr)] string meta, int metaSize);

        /// <summary>
        /// Copies produced output into the caller's buffer, siz being its capacity;
        /// AVMP4Fragmenter.Read passes the result through.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "MP4F_Read")]
        public static extern int MP4F_Read(nint handle, ref byte data, int siz);

        // H26xParser

        [DllImport("avcodecs-native", EntryPoint = "H26xParser_NextFrameOfs")]
        public static extern int H26xParser_NextFrameOfs([In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] data, int siz, int ofs);


        /// <summary>
        /// Returns the byte length of the next picture at data and its kind in flags; the splitter
        /// in AVUtils treats 0 as the remainder being one picture.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "H26xParser_NextFrame")]
        public static extern int H26xParser_NextFrame([In] ref byte data, int siz, CodecType codec, out H26xParserFlags flags);



        /// <summary>
        /// Returns the payload length and its offset in ofs; FindH264MetaData slices the input with
        /// exactly these two values.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "H26xParser_FindMetaData")]
        public static extern int H26xParser_FindMetaData([In] ref byte data, int siz, ref Guid guid, out int ofs);

        /// <summary>
        /// AVUtils accepts a stream only when this returns 0 and codec is not Unknown.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "H26xParser_StreamInfo")]
        public static extern int H26xParser_StreamInfo([In] ref byte data, int siz, out CodecType codec, out H26xInfo info);

        /// <summary>
        /// AVUtils calls this first with datasize 0 and uses the result as the length of the buffer
        /// for the second call that fills it.
        /// </summary>
        [DllImport("avcodecs-native", EntryPoint = "H26xParser_CreateH264MetaNal")]
        public static extern int H26xParser_CreateH264MetaNal([In] ref byte meta, int siz, ref byte data, int datasize, ref Guid g, H264MetaFlag flags);


        /// <summary>
        /// Stops at the first failing step and prints which one failed, so AVCodecs_Init is never
        /// reached after a negative load result.
        /// </summary>
        public static bool StartUp()
        {
            Console.WriteLine("Loading dependency dll ... \r\n");
            long ret = LoadDlls_GetVersion();
            if (ret < 0)
            {
                Console.WriteLine("AVCodecs_LoadDllsGetVersion() failed!");
                return false;
            }

            if (AVCodecs_Init() != 0)
            {
                Console.WriteLine("AVCodecs_Init() failed");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only warns, in red, when the expected library file is missing; the native call below is
        /// made either way and its value returned.
        /// </summary>
        public static int LoadDlls_GetVersion()
        {
            // Both paths are resolved against the current working directory: a
            // runtimes/win-x64/native subfolder on Windows NT platforms, the bare .so name
            // elsewhere.
            string path = Environment.OSVersion.Platform == PlatformID.Win32NT ? "./runtimes/win-x64/native/avcodecs-native.dll" : @"libavcodecs-native.so";
            if (!System.IO.File.Exists(path))
            {
                var previousColor = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("warning " + path + " not found");
                Console.ForegroundColor = previousColor;
            }
            return AVCodecs_LoadDllsGetVersion();
        }

    } // class

    /// <summary>
    /// A fixed Guid that can be given as g to AVUtils.CreateH264MetaNal and FindH264MetaData to tag
    /// and find metadata.
    /// </summary>
    public struct AVGuids
    {
        public static readonly Guid uuid_gsec_json = new Guid("09051970-C97C-49E7-60A8-0123456789AB");
    }
}
