/*
 * Wraps a native display window: it opens its own window or attaches to an existing handle, then
 * draws AVFrames or raw pixel buffers, moves or titles the window and reads keys. Every method
 * except GetHandle and the constructor runs under the object's _cs lock, so calls from different
 * threads are serialised with each other and with Dispose.
 */
using System;

namespace Alvezo.Video.Codecs
{
    /// <summary>
    /// Stores edges rather than a size: right = X + Width and bottom = Y + Height.
    /// </summary>
    public struct WinRect
    {
        public WinRect(System.Drawing.Rectangle r)
        {
            left = r.X;
            top = r.Y;
            right = r.Right;
            bottom = r.Bottom;
        }

        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public class VideoRenderer : AVObject
    {
        public VideoRenderer()
        {
            AVCodecsDll.VR_Create(out _handle);
        }

        protected override void FreeNativeObject()
        {
            AVCodecsDll.VR_Free(_handle);
        }


        public virtual int OpenWindow(string name, int width, int height, WindowFlag flag)
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_OpenWindow(_handle, name, width, height, flag);
            }
        }

        public virtual int OpenWithHandle(nint windowHandle)
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_OpenWithHandle(_handle, windowHandle);
            }
        }

        /// <summary>
        /// The native status is discarded; the window handle is whatever the out argument holds
        /// after the call.
        /// </summary>
        public virtual nint GetHandle()
        {
            AVCodecsDll.VR_GetHandle(_handle, out var windowHandle);
            return windowHandle;
        }

        public virtual int MoveWindowToMatrixPos(int col, int row)
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_MatrixPos(_handle, col, row);
            }
        }

        public virtual int MoveWindow(int x, int y, int w, int h)
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_MoveWindow(_handle, x, y, w, h);
            }
        }



        public virtual int RenderFrame(AVFrame frame)
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_RenderFrame(_handle, frame._handle);
            }
        }

        public virtual int RenderFrame(AVFrame frame, System.Drawing.Rectangle dst, System.Drawing.Rectangle src)
        {
            lock(_cs)
            {
                WinRect rsrc = new WinRect(src);
                WinRect rdst = new WinRect(dst);
                return AVCodecsDll.VR_RenderFrameEx(_handle, frame._handle, rdst, rsrc);
            }
        }

        /// <summary>
        /// pitch comes after height here but before width in VR_RenderRGB, and the default of 0 is
        /// passed through as is.
        /// </summary>
        public virtual int RenderRGB(nint bgra, int width, int height, int pitch = 0, FrameFormat format= FrameFormat.RGBA)
        {
            lock(_cs)
            {
            return AVCodecsDll.VR_RenderRGB(_handle, bgra, pitch, width, height, format);
            }
        }

        /// <summary>
        /// Sends the rectangle as X, Y, Width, Height with a fixed format argument of 4u rather
        /// than a FrameFormat value.
        /// </summary>
        public virtual int DrawRect(nint bgra, int width, int height, int pitch, System.Drawing.Rectangle r, uint color)
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_DrawRect(_handle, bgra, pitch, width, height, 4u, r.X, r.Y, r.Width, r.Height, color);
            }
        }


        public virtual int Clear()
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_Clear(_handle);
            }
        }
        
        public virtual int SetTitle(string txt)
        {
            lock(_cs)
            {
                return AVCodecsDll.VR_SetTitle(_handle, txt);
            }
        }

        public virtual ConsoleKeyInfo ReadKey()
        {
            lock(_cs)
            {
                char keyChar='\0';
                int state=0;

                var key = (ConsoleKey)AVCodecsDll.VR_ReadKey(_handle, ref keyChar, ref state);
                // Bit 4 of state sets Shift, bit 2 Alt and bit 1 Control, so a state of 5 gives
                // Shift and Control; the key itself is the native return value cast to ConsoleKey.
                return new ConsoleKeyInfo(keyChar, key, (state & 4) > 0, (state & 2) > 0, (state & 1) > 0);
            }

        }




    }
}
