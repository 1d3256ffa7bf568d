/*
 * A growable byte buffer with a write cursor: callers ensure room with CheckCapacity or Reset,
 * write at the cursor, then read the written prefix through Buffer or Close.
 */
using System;

namespace Alvezo.Video
{
   /// <summary>
   /// Accumulate the actual data of sequential media fragments
   /// </summary>
   public class Mp4FragmentData
   {
      public ArraySegment<byte> Buffer { get => new ArraySegment<byte>(_buffer, 0, _ofs); }
      public int Ofs { get => _ofs; }
      public int Size { get => _buffer.Length; }

      /// <summary>
      /// Only one position is saved, so a second Push replaces the first.
      /// </summary>
      public int Push() => _savedOfs = _ofs;
      public int Pop() => _ofs = _savedOfs;

      public void Write(byte value)
      {
         // The buffer never grows here, so room must be ensured beforehand or indexing throws.
         _buffer[_ofs++] = value;
      }
      public void Write(ReadOnlySpan<byte> vals)
          {
         vals.CopyTo(_buffer.AsSpan(_ofs, vals.Length));
            _ofs += vals.Length;
          }
      public void Write(System.Collections.Generic.List<byte> data)
      {
         data.CopyTo(0, _buffer, _ofs, data.Count);
         _ofs += data.Count;
      }

      public void Seek(int ofs) => _ofs = ofs;

      public void Skip(int diff) => _ofs += diff;     

      public void Reset(int size)
      {
         // Earlier content is dropped; a larger array is rented only when the current one is too
         // small.
         _ofs = 0;
         // fix size
         if (size > _buffer.Length)
            _buffer = System.Buffers.ArrayPool<byte>.Shared.Rent(size);
      }

      public void CheckCapacity(int size,bool append)
      {
         if (!append)
            Reset(size);
         else
         {
            int free = _buffer.Length - _ofs;

            // check capacity
            if (size > free)
            {
               // For example, length 100, cursor 90, size 20 gives free 10, so 240 bytes are
               // rented.
               int newsize = 2 * (_buffer.Length + size);
               var nb = System.Buffers.ArrayPool<byte>.Shared.Rent(newsize);

               // Only the written prefix carries over into the new array.
               Array.Copy(_buffer, nb, _ofs);

               _buffer = nb;
            }
         }
      }

      public ReadOnlySpan<byte> Close()
      { return _buffer.AsSpan().Slice(0, _ofs); }

      private byte[] _buffer = Array.Empty<byte>();
      private int _ofs = 0;
      private int _savedOfs = 0;
   }
}
