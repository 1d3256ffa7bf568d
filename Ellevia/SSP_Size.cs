/*
 * Represents a width and height pair of 32-bit integers as a protobuf message. Decoding goes
 * through Parser into MergeFrom(CodedInputStream), and encoding through CalculateSize and WriteTo,
 * with a zero dimension omitted from the bytes. Equality compares both dimensions, while the hash
 * XORs only the non-zero ones into a starting value of 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  /// <summary>
  ///Scale
  /// </summary>
  public sealed partial class SSP_Size : pb::IMessage<SSP_Size> {
    private static readonly pb::MessageParser<SSP_Size> _parser = new pb::MessageParser<SSP_Size>(() => new SSP_Size());

    public static pb::MessageParser<SSP_Size> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message at index 8 of the reflection descriptor.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SSP_Size() {
    }

    public SSP_Size(SSP_Size other) : this() {
      // Copies both dimensions by value; the clone shares nothing with the source.
      width_ = other.width_;
      height_ = other.height_;
    }

    public SSP_Size Clone() {
      return new SSP_Size(this);
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 1;
    private int width_;
    public int Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 2;
    private int height_;
    public int Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SSP_Size);
    }

    public bool Equals(SSP_Size other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Width != other.Width) return false;
      if (Height != other.Height) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Width != 0) hash ^= Width.GetHashCode();
      // The XOR lets equal dimensions cancel out. Width 5 and Height 5 give 1 ^ 5 ^ 5 = 1, the
      // same hash as an empty size, but Equals still tells the two apart.
      if (Height != 0) hash ^= Height.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Width != 0) {
        // Tag 8 is field 1, Width, as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Width);
      }
      if (Height != 0) {
        // Tag 16 is field 2, Height, as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Height);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Width != 0) {
        // Width 1920 and Height 1080 each need two varint bytes, so the total is 3 + 3 = 6. A
        // negative dimension takes ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Width);
      }
      if (Height != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Height);
      }
      return size;
    }

    public void MergeFrom(SSP_Size other) {
      if (other == null) {
        return;
      }
      // Only non-zero dimensions are copied from other. A merge can therefore change one dimension
      // while keeping the other, but cannot set either back to 0.
      if (other.Width != 0) {
        Width = other.Width;
      }
      if (other.Height != 0) {
        Height = other.Height;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag gives 0 at the end of the stream, which ends the loop. Unknown tags are skipped
      // and not kept, and a later duplicate of a field replaces the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Width = input.ReadInt32();
            break;
          }
          case 16: {
            Height = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
