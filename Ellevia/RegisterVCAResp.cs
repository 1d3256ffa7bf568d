/*
 * Holds one enum field, Result of type TCVCAErrorCode, as a protobuf message with parsing,
 * copying, equality, hashing, sizing and writing. The enum member numbered 0 is treated as unset:
 * it is not written, not counted by CalculateSize and not copied by MergeFrom. On the wire the
 * value travels as a varint under field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  public sealed class RegisterVCAResp : pb::IMessage<RegisterVCAResp> {
    /// <summary>
    /// Shared parser whose factory supplies an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<RegisterVCAResp> _parser = new pb::MessageParser<RegisterVCAResp>(() => new RegisterVCAResp());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterVCAResp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the reflection class's message list, so this
      // index has to match that list's order.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterVCAResp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterVCAResp(RegisterVCAResp other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterVCAResp Clone() {
      return new RegisterVCAResp(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at the member numbered 0, which every serialisation step here treats as absent.
    /// </summary>
    private global::Ellevia.TCVCAErrorCode result_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.TCVCAErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterVCAResp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterVCAResp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero Result changes the hash, which keeps the hash consistent with Equals for
      // default instances.
      if (Result != 0) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        // The enum is cast to its underlying int and written as a varint after tag 8 (field 1,
        // wire type 0).
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // For example, a Result numbered 3 costs 1 tag byte plus 1 varint byte, so 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterVCAResp other) {
      if (other == null) {
        return;
      }
      // Leaves Result untouched when other holds the zero member, so a merge can set a non-zero
      // value but never clear one.
      if (other.Result != 0) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input that carries extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            // The number read is cast without a range check, so a value the enum does not name is
            // kept as that number and written back unchanged by WriteTo.
            result_ = (global::Ellevia.TCVCAErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
