/*
 * Wraps a native video frame handle, recording whether this object created the frame and so must
 * free it, and whether it currently holds the frame's lock. AVObject.Dispose calls
 * FreeNativeObject, which first releases an outstanding lock and then frees only frames created
 * here. Frames from decoders wrapped as native-owned are never passed to VideoFrame_Free.
 */
using System;

namespace Alvezo.Video.Codecs
{
    public class AVFrame : AVObject
    {
        /// <summary>
        /// Default ownership is native, so wrapping a handle from VD_Pop does not free it on
        /// Dispose, and Realloc then returns -1 for such frames.
        /// </summary>
        public AVFrame(nint nativeHandle, MemoryHandled handledBy = MemoryHandled.ExternallyByNativeCode) : base()
        {
            _created = handledBy == MemoryHandled.InternallyByCSharp;
            _handle = nativeHandle;
        }

        /// <summary>
        /// A width or height of 0 leaves the frame without pixel buffers until Realloc sizes it.
        /// </summary>
        public AVFrame(FrameFormat format, int width = 0, int height = 0)
        {
            AVCodecsDll.VideoFrame_Create(out _handle);
            _created = true;
            if (width != 0 && height != 0)
                Realloc(width, height, format);
        }

        public AVFrame(FrameFormat format, int width, int height, nint pixels, int pitch)
        {
            AVCodecsDll.VideoFrame_Create(out _handle);
            _created = true;
            // Pixels are copied only when allocation returned a non-negative status; otherwise the
            // frame stays empty.
            if (Realloc(width, height, format) >= 0)
                AVCodecsDll.VideoFrame_CopyFrom(_handle, pixels, width, height, pitch, format);
        }

        #region object handling
        protected override void FreeNativeObject()
        {
            // Unlock takes the same _cs lock that Dispose already holds; C# locks are re-entrant
            // for the same thread, so this does not block.
            if (_locked) Unlock(); // object locked, free it

            // object created in c# free it
            if (_created)
                AVCodecsDll.VideoFrame_Free(_handle);
        }
        #endregion

        #region public interface

        public virtual int Realloc(int width, int height, FrameFormat format)
        {
            if (!_created) return -1;

            return AVCodecsDll.VideoFrame_Alloc(_handle, width, height, format);
        }

        public virtual int Info(out FrameInfo info)
        {
            return AVCodecsDll.VideoFrame_Info(_handle, out info);
        }

        /// <summary>
        /// A second Lock before Unlock returns -1 with an empty FrameData instead of calling the
        /// native side.
        /// </summary>
        public virtual int Lock(out FrameData data)
        {
            lock(_cs)
            {
                if (_locked)
                {
                    data = new FrameData();
                    return -1;
                } 

                _locked = true;
                return AVCodecsDll.VideoFrame_Lock(_handle, out data);
            }

        }
        
        public virtual int Unlock()
        {
            lock (_cs)
            {
                if (!_locked) return -1;
                _locked = false;
                return AVCodecsDll.VideoFrame_Unlock(_handle);
            }
        }


        public virtual void Duplicate(out AVFrame cpy)
        {
            nint dupHandle;
            AVCodecsDll.VideoFrame_Duplicate(_handle, out dupHandle);
            cpy = new AVFrame(dupHandle, MemoryHandled.InternallyByCSharp);
        }

        public virtual AVFrame Copy()
        {
            AVFrame av;
            Duplicate(out av);
            return av;
        }

        public virtual void FillYUV(byte y, byte u, byte v)
        {
            AVCodecsDll.VideoFrame_FillYUV(_handle, y, u, v);
        }
        #endregion


        /// <summary>
        /// creation flag for object handling
        /// </summary>
        bool _created; 
        bool _locked;


    } // class



}
