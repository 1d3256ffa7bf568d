/*
 * Describes a rectangle given as Left, Top, Right and Bottom integers together with an Enabled
 * flag, packed as a protobuf message of five fields. Parser and MergeFrom(CodedInputStream) decode
 * it, and CalculateSize followed by WriteTo encode it. A false flag or a zero coordinate is left
 * out of the bytes and treated as unset when merging. The copy constructor, Equals, GetHashCode,
 * the size calculation and both merges all handle all five fields in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  public sealed partial class SSP_Zoom : pb::IMessage<SSP_Zoom> {
    private static readonly pb::MessageParser<SSP_Zoom> _parser = new pb::MessageParser<SSP_Zoom>(() => new SSP_Zoom());

    public static pb::MessageParser<SSP_Zoom> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 of the reflection descriptor's message types belongs to this message.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SSP_Zoom() {
    }

    public SSP_Zoom(SSP_Zoom other) : this() {
      // All five fields are value types, so this copy leaves the clone independent of other.
      enabled_ = other.enabled_;
      left_ = other.left_;
      top_ = other.top_;
      right_ = other.right_;
      bottom_ = other.bottom_;
    }

    public SSP_Zoom Clone() {
      return new SSP_Zoom(this);
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 1;
    private bool enabled_;
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 2;
    private int left_;
    public int Left {
      get { return left_; }
      set {
        left_ = value;
      }
    }

    /// <summary>Field number for the "top" field.</summary>
    public const int TopFieldNumber = 3;
    private int top_;
    public int Top {
      get { return top_; }
      set {
        top_ = value;
      }
    }

    /// <summary>Field number for the "right" field.</summary>
    public const int RightFieldNumber = 4;
    private int right_;
    public int Right {
      get { return right_; }
      set {
        right_ = value;
      }
    }

    /// <summary>Field number for the "bottom" field.</summary>
    public const int BottomFieldNumber = 5;
    private int bottom_;
    public int Bottom {
      get { return bottom_; }
      set {
        bottom_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SSP_Zoom);
    }

    public bool Equals(SSP_Zoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only if the flag and all four coordinates match; the first mismatch returns false.
      if (Enabled != other.Enabled) return false;
      if (Left != other.Left) return false;
      if (Top != other.Top) return false;
      if (Right != other.Right) return false;
      if (Bottom != other.Bottom) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A false flag and zero coordinates are skipped, so a default instance hashes to 1.
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (Left != 0) hash ^= Left.GetHashCode();
      if (Top != 0) hash ^= Top.GetHashCode();
      if (Right != 0) hash ^= Right.GetHashCode();
      if (Bottom != 0) hash ^= Bottom.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Enabled != false) {
        // Tags 8, 16, 24, 32 and 40 are fields 1 through 5, each shifted left by 3 with wire type
        // 0 (varint). A bool is written as one varint byte.
        output.WriteRawTag(8);
        output.WriteBool(Enabled);
      }
      if (Left != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Left);
      }
      if (Top != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Top);
      }
      if (Right != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Right);
      }
      if (Bottom != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Bottom);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Enabled != false) {
        // A true flag always costs one tag byte and one value byte.
        size += 1 + 1;
      }
      if (Left != 0) {
        // Each coordinate adds a tag byte plus its varint. Enabled true with Left 10, Top 20,
        // Right 300 and Bottom 400 gives 2 + 2 + 2 + 3 + 3 = 12. A negative coordinate costs 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Left);
      }
      if (Top != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Top);
      }
      if (Right != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Right);
      }
      if (Bottom != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bottom);
      }
      return size;
    }

    public void MergeFrom(SSP_Zoom other) {
      if (other == null) {
        return;
      }
      // Enabled is copied only when true. A merge can turn the flag on but never off, and likewise
      // no coordinate can be merged back to 0.
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      if (other.Left != 0) {
        Left = other.Left;
      }
      if (other.Top != 0) {
        Top = other.Top;
      }
      if (other.Right != 0) {
        Right = other.Right;
      }
      if (other.Bottom != 0) {
        Bottom = other.Bottom;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each case matches a full tag of field number and wire type. A coordinate sent with a
      // different wire type falls to the default branch and is skipped. A repeated field keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Enabled = input.ReadBool();
            break;
          }
          case 16: {
            Left = input.ReadInt32();
            break;
          }
          case 24: {
            Top = input.ReadInt32();
            break;
          }
          case 32: {
            Right = input.ReadInt32();
            break;
          }
          case 40: {
            Bottom = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
