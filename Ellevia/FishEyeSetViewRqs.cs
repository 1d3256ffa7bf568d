/*
 * Holds one 32-bit integer, View, as a protobuf message that can be parsed, copied, compared,
 * sized and written. Zero counts as unset. CalculateSize and WriteTo skip it, and both MergeFrom
 * overloads ignore it, so a message whose View is 0 encodes to nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  public sealed class FishEyeSetViewRqs : pb::IMessage<FishEyeSetViewRqs> {
    /// <summary>
    /// Shared parser. Its factory builds an empty instance for each parse, and
    /// MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<FishEyeSetViewRqs> _parser = new pb::MessageParser<FishEyeSetViewRqs>(() => new FishEyeSetViewRqs());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FishEyeSetViewRqs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is picked by its position in the reflection class's list of message types,
      // so this index must stay in step with that list.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishEyeSetViewRqs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishEyeSetViewRqs(FishEyeSetViewRqs other) : this() {
      view_ = other.view_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FishEyeSetViewRqs Clone() {
      return new FishEyeSetViewRqs(this);
    }

    /// <summary>Field number for the "view" field.</summary>
    public const int ViewFieldNumber = 1;
    private int view_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int View {
      get { return view_; }
      set {
        view_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FishEyeSetViewRqs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FishEyeSetViewRqs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (View != other.View) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero adds nothing to the hash, so a fresh instance and one with View set to 0 hash alike,
      // as Equals also treats them.
      if (View != 0) hash ^= View.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (View != 0) {
        // Tag 8 is field 1 shifted left by 3, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(View);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (View != 0) {
        // One tag byte plus the varint. For example, View 300 needs 2 varint bytes, giving 3 in
        // all; a negative value is sign-extended to 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(View);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FishEyeSetViewRqs other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so this merge can never reset View back to 0.
      if (other.View != 0) {
        View = other.View;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. A repeated tag 8 overwrites the earlier
      // value, so the last one read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with any other tag are skipped rather than rejected, so input that carries
            // extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            View = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
