/*
 * Carries two numbers, a 32-bit Cq and a 64-bit Maxbitrate, as a protobuf message. Parser and
 * MergeFrom(CodedInputStream) decode it, and CalculateSize and WriteTo encode it. Each field is
 * emitted only when it is non-zero, so an empty instance has no bytes. Merging and equality treat
 * the two fields independently of each other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  /// <summary>
  ///Quality
  /// </summary>
  public sealed partial class SSP_Quality : pb::IMessage<SSP_Quality> {
    private static readonly pb::MessageParser<SSP_Quality> _parser = new pb::MessageParser<SSP_Quality>(() => new SSP_Quality());

    public static pb::MessageParser<SSP_Quality> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the shared descriptor's message list stands for this type.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SSP_Quality() {
    }

    public SSP_Quality(SSP_Quality other) : this() {
      // Both fields are plain values, so the copy is fully independent of other.
      cq_ = other.cq_;
      maxbitrate_ = other.maxbitrate_;
    }

    public SSP_Quality Clone() {
      return new SSP_Quality(this);
    }

    /// <summary>Field number for the "cq" field.</summary>
    public const int CqFieldNumber = 1;
    private int cq_;
    public int Cq {
      get { return cq_; }
      set {
        cq_ = value;
      }
    }

    /// <summary>Field number for the "maxbitrate" field.</summary>
    public const int MaxbitrateFieldNumber = 2;
    private long maxbitrate_;
    public long Maxbitrate {
      get { return maxbitrate_; }
      set {
        maxbitrate_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SSP_Quality);
    }

    public bool Equals(SSP_Quality other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cq != other.Cq) return false;
      // Both fields must match; the fields are compared in field-number order, and the first
      // difference returns false.
      if (Maxbitrate != other.Maxbitrate) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the XOR, so a field left at its default does not change the
      // hash.
      if (Cq != 0) hash ^= Cq.GetHashCode();
      if (Maxbitrate != 0L) hash ^= Maxbitrate.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Cq != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Cq);
      }
      if (Maxbitrate != 0L) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint. It follows field 1 so that fields appear in
        // ascending number order.
        output.WriteRawTag(16);
        output.WriteInt64(Maxbitrate);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Cq != 0) {
        // Each present field costs one tag byte plus its varint. For example, Cq 30 and Maxbitrate
        // 5000000 give (1 + 1) + (1 + 4) = 7.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cq);
      }
      if (Maxbitrate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Maxbitrate);
      }
      return size;
    }

    public void MergeFrom(SSP_Quality other) {
      if (other == null) {
        return;
      }
      // Each field is merged separately. Merging {Cq 0, Maxbitrate 5} into {Cq 30, Maxbitrate 8}
      // yields {Cq 30, Maxbitrate 5}.
      if (other.Cq != 0) {
        Cq = other.Cq;
      }
      if (other.Maxbitrate != 0L) {
        Maxbitrate = other.Maxbitrate;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0. Tags 8 and 16 fill the two fields, and all other tags are
      // skipped and lost. A field that appears more than once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Cq = input.ReadInt32();
            break;
          }
          case 16: {
            Maxbitrate = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
