/*
 * Replays a parsed video file as a live stream. The constructor splits the file into per-picture
 * slices, and a System.Timers.Timer hands one slice per tick to the onNewPicture delegate with a
 * millisecond timestamp, looping back to the first picture after the last.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;

namespace Alvezo.Video.Codecs
{
    /// <summary>
    /// streams pictures as MemorySpan in realtime, reading from h26x/50 filr
    /// </summary>
    public class AVFileStream
    {
        byte[] _h26xdata;
        Timer _timer;
        List<(int offset, int size)> _pictures;
        int _curPicIdx;
        long _timestamp;
        double _frameDist;

        public OnNewPicture onNewPicture;

        readonly object _lck = new object();


        /// <summary>
        /// ctor
        /// </summary>
        public AVFileStream(string fileName, OnNewPicture onp, double fps = 25.0, bool start = true)
        {
            _h26xdata = AVUtils.ReadH26xToMemoryAndSplitIntoFrames(fileName, out var info, out var codec, out _pictures);
            // Frame spacing in microseconds: 25 fps gives 40000, so the timer interval below is 40
            // ms and each tick advances _timestamp by 40.
            _frameDist = 1000000.0 / fps;
            onNewPicture += onp;

            _timer = new Timer(_frameDist / 1000);
            _timer.Elapsed += OnTimer;
            if (start) _timer.Start();
        }
        /// <summary>
        /// start  streaming, optionally from the beginning
        /// </summary>
        public void Start(bool fromBeginning = false)
        {
            if (fromBeginning) _curPicIdx = 0;
            _timer.Start();
        }
        /// <summary>
        /// stop/pausestreaming that can be resumed without adjusting offset
        /// </summary>
        public void Pause()
        {
            _timer.Stop();
        }

        bool running;
        private void OnTimer(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer can raise Elapsed again on another thread before the previous
            // handler returns; the flag set under the lock makes such an overlapping tick return
            // without sending a picture.
            lock (_lck)
            {
                if (running) return;
                running = true;
            }
            ReadOnlySpan<byte> span = _h26xdata;
            if (_pictures.Count > 0)
            {
                if (_curPicIdx >= _pictures.Count) _curPicIdx = 0;
                var (offset, size) = _pictures[_curPicIdx++];
                onNewPicture(span.Slice(offset, size), _timestamp);

                _timestamp += (long)(_frameDist / 1000);
            }

            running = false;
        }
    } // class

}
