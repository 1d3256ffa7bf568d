using System.Diagnostics;

namespace Business.Stream.Helper
{
  /// <summary>
  /// Paces playback by the frames' own timestamps. A step back or longer than the maximum gap is a
  /// break in the recording and is played without a pause. When playback falls behind the clock by
  /// more than the maximum gap, the lag is dropped; a shorter lag is made up within the recover
  /// time (a 40 ms lag with 40 ms recover time plays at twice the speed).
  /// </summary>
  public class DelayHelper
  {
    private readonly long _maximumGapMs;
    private readonly long _gapRecoverMs;
    private readonly Stopwatch _clock = new();
    private long? _previousTimestamp;
    private long _dueMs;
    private long _offsetMs;
    private long _lastSentMs;

    public DelayHelper(long maximumGapMs, long gapRecoverMs)
    {
      _maximumGapMs = maximumGapMs;
      _gapRecoverMs = gapRecoverMs;
    }

    public DelayHelper(ulong maximumGapMs, ulong gapRecoverMs) : this((long)maximumGapMs, (long)gapRecoverMs)
    {
    }

    /// <summary>
    /// Waits until the frame is due and returns its time on the playback clock, which starts at 0
    /// with the first frame.
    /// </summary>
    public long Wait(long timestampMs)
    {
      if (_previousTimestamp == null)
      {
        _clock.Restart();
        _previousTimestamp = timestampMs;
        return _dueMs;
      }
      var step = timestampMs - _previousTimestamp.Value;
      _previousTimestamp = timestampMs;
      if (step < 0 || step > _maximumGapMs)
      {
        step = 0;
      }
      _dueMs += step;

      var now = _clock.ElapsedMilliseconds;
      var lag = now - (_dueMs + _offsetMs);
      if (lag > _maximumGapMs)
      {
        _offsetMs += lag;
        lag = 0;
      }
      var sendAt = lag > 0 ? _lastSentMs + step * _gapRecoverMs / (_gapRecoverMs + lag) : _dueMs + _offsetMs;
      if (sendAt > now)
      {
        Thread.Sleep((int)(sendAt - now));
      }
      _lastSentMs = Math.Max(now, sendAt);
      return _dueMs;
    }
  }
}
