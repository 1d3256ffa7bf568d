/*
 * Wraps one 32-bit integer, Ms, as a protobuf message. It is read through Parser and
 * MergeFrom(CodedInputStream), and written by WriteTo after CalculateSize has measured it. Ms is
 * left out of the output whenever it is 0. Cloning, equality and hashing all look at that one
 * field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  /// <summary>
  ///Framedistance
  /// </summary>
  public sealed partial class SSP_Framedistance : pb::IMessage<SSP_Framedistance> {
    /// <summary>
    /// Static parser built once; its factory hands each parse a new empty message to fill.
    /// </summary>
    private static readonly pb::MessageParser<SSP_Framedistance> _parser = new pb::MessageParser<SSP_Framedistance>(() => new SSP_Framedistance());

    public static pb::MessageParser<SSP_Framedistance> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the reflection descriptor's message types identifies this message for
      // reflection and JSON formatting.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SSP_Framedistance() {
    }

    public SSP_Framedistance(SSP_Framedistance other) : this() {
      ms_ = other.ms_;
    }

    public SSP_Framedistance Clone() {
      return new SSP_Framedistance(this);
    }

    /// <summary>Field number for the "ms" field.</summary>
    public const int MsFieldNumber = 1;
    private int ms_;
    public int Ms {
      get { return ms_; }
      set {
        ms_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SSP_Framedistance);
    }

    public bool Equals(SSP_Framedistance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ms != other.Ms) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With Ms at 0 the XOR step is skipped, leaving the hash at 1, the same as a new instance.
      if (Ms != 0) hash ^= Ms.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Ms != 0) {
        // Tag byte 8 marks field 1 encoded as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Ms);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Ms != 0) {
        // Ms 100 fits in one varint byte, so the size is 2. A negative Ms is sign-extended to ten
        // bytes, making 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ms);
      }
      return size;
    }

    public void MergeFrom(SSP_Framedistance other) {
      if (other == null) {
        return;
      }
      // Merging copies Ms only when other holds a non-zero value, so a zero cannot reset it.
      if (other.Ms != 0) {
        Ms = other.Ms;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops on tag 0 at the end of the stream. Tags other than 8 are skipped without
      // being kept, and a repeated tag 8 overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Ms = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
