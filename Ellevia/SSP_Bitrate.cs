/*
 * Holds a single 64-bit count, Bps, as a protobuf message and moves it to and from the binary wire
 * format. Parsing goes through the static Parser, which creates an empty instance and fills it
 * with MergeFrom(CodedInputStream). Output goes through CalculateSize and then WriteTo. Both skip
 * a zero Bps, so a default instance encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  /// <summary>
  ///Bitrate
  /// </summary>
  public sealed partial class SSP_Bitrate : pb::IMessage<SSP_Bitrate> {
    /// <summary>
    /// A shared parser whose factory returns a fresh instance for each parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<SSP_Bitrate> _parser = new pb::MessageParser<SSP_Bitrate>(() => new SSP_Bitrate());

    public static pb::MessageParser<SSP_Bitrate> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 11 selects this type from the shared reflection descriptor's message list, so the
      // index has to match this message's position there.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SSP_Bitrate() {
    }

    public SSP_Bitrate(SSP_Bitrate other) : this() {
      bps_ = other.bps_;
    }

    public SSP_Bitrate Clone() {
      return new SSP_Bitrate(this);
    }

    /// <summary>Field number for the "bps" field.</summary>
    public const int BpsFieldNumber = 1;
    private long bps_;
    public long Bps {
      get { return bps_; }
      set {
        bps_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SSP_Bitrate);
    }

    public bool Equals(SSP_Bitrate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Bps != other.Bps) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and skips a zero Bps, so every default instance hashes to 1.
      if (Bps != 0L) hash ^= Bps.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Raw tag 8 is field 1 with the varint wire type, (1 << 3) | 0.
      if (Bps != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Bps);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Bps != 0L) {
        // One tag byte plus the varint length. Bps 300 needs 2 varint bytes, giving a size of 3,
        // while any negative value takes the full 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Bps);
      }
      return size;
    }

    public void MergeFrom(SSP_Bitrate other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so it never clears a value already held here.
      if (other.Bps != 0L) {
        Bps = other.Bps;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. Any other tag, including field 1 with a different
      // wire type, is skipped and discarded. If field 1 appears twice, the later value stays.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Bps = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
