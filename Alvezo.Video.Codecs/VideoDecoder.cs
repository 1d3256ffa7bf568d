/*
 * Wraps a native decoder: encoded bytes are pushed in and decoded frames popped out as AVFrame
 * objects that the native side owns. The file and byte-array helpers do one push followed by one
 * pop.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Alvezo.Video.Codecs
{
    public class VideoDecoder : AVObject
    {

        /// <summary>
        /// Reads up to 4096 bytes and returns true only for a JPEG start marker FF D8 FF followed
        /// by an APP0 or APP1 marker (E0 or E1) and the letters "Exif" at bytes 6 to 9.
        /// </summary>
        public static bool HasExifData(string jpgFile)
        {
            //another method to detect if file contains EXIF data
            using FileStream fs = new FileStream(jpgFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            byte[] filebytes = new byte[4096];
            if (fs.Read(filebytes, 0, filebytes.Length) < 0)
                return false;
            if (filebytes[0] == 0xff && filebytes[1] == 0xd8 && filebytes[2] == 0xff)
            {
                if (filebytes[3] == 0xe0 || filebytes[3] == 0xe1)
                {
                    if (filebytes[6] == 'E' && filebytes[7] == 'x' && filebytes[8] == 'i' && filebytes[9] == 'f')
                        return true;
                }
            }
            return false;
        }



        public VideoDecoder()
        {
            AVCodecsDll.VD_Create(out _handle);
        }

        protected override void FreeNativeObject()
        {
            AVCodecsDll.VD_Free(_handle);
        }

        
        /// <summary>
        /// param defaults to an empty string and reaches the native open as a narrow string.
        /// </summary>
        public virtual int Open(CodecImplementation impl, CodecType t, string param = "")
        {
            return AVCodecsDll.VD_Open(_handle, impl, t, param);
        }

        public virtual int Reset(int reason)
        {
            return AVCodecsDll.VD_Reset(_handle, reason);
        }

        public virtual int Push(ReadOnlySpan<byte> rs)
        {
            return AVCodecsDll.VD_Push(_handle, ref MemoryMarshal.GetReference(rs), rs.Length);
        }

        public virtual int Push(byte[] data)
        {
            ReadOnlySpan<byte> rs = data;
            return Push(rs);
        }



        /// <summary>
        /// The returned AVFrame wraps the handle even when the status is an error, so check the int
        /// result before using the frame.
        /// </summary>
        public virtual int Pop(out AVFrame frame)
        {
            IntPtr framePtr = IntPtr.Zero;
            var ret = AVCodecsDll.VD_Pop(_handle, out framePtr);
            frame = new AVFrame(framePtr);
            return ret;
        }

        public virtual int DecompressImage(byte[] data, out AVFrame frame)
        {
            Push(data);
            return Pop(out frame);
        }

        public virtual int DecompressFile(string fileName, out AVFrame frame)
        {
            var data = File.ReadAllBytes(fileName);

            return DecompressImage(data, out frame);
        }






    }
}
