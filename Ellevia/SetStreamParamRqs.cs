/*
 * Holds a stream-parameter request as a protobuf message: a Command enum plus at most one of five
 * nested parameter messages (Size, Zoom, Quality, Framedistance, Bitrate) sharing a single oneof
 * slot. The slot is one object field paired with a case enum. Each typed getter returns the object
 * only when the case matches, and each setter replaces both together, so setting one member
 * discards any other. Parsing, merging, copying, hashing and writing all dispatch on that case.
 * The active nested message is deep-copied by the copy constructor and merged field by field when
 * both messages hold the same member.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  public sealed class SetStreamParamRqs : pb::IMessage<SetStreamParamRqs> {
    /// <summary>
    /// Shared parser whose factory supplies an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<SetStreamParamRqs> _parser = new pb::MessageParser<SetStreamParamRqs>(() => new SetStreamParamRqs());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetStreamParamRqs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from the reflection class's message list by position, so this index
      // must stay aligned with that list.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetStreamParamRqs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetStreamParamRqs(SetStreamParamRqs other) : this() {
      // Command is a plain enum value and is copied directly. Only the active oneof member is
      // cloned, so the copy shares no nested message with the source.
      command_ = other.command_;
      switch (other.SetStreamParamTypesCase) {
        case SetStreamParamTypesOneofCase.Size:
          Size = other.Size.Clone();
          break;
        case SetStreamParamTypesOneofCase.Zoom:
          Zoom = other.Zoom.Clone();
          break;
        case SetStreamParamTypesOneofCase.Quality:
          Quality = other.Quality.Clone();
          break;
        case SetStreamParamTypesOneofCase.Framedistance:
          Framedistance = other.Framedistance.Clone();
          break;
        case SetStreamParamTypesOneofCase.Bitrate:
          Bitrate = other.Bitrate.Clone();
          break;
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetStreamParamRqs Clone() {
      return new SetStreamParamRqs(this);
    }

    /// <summary>Field number for the "command" field.</summary>
    public const int CommandFieldNumber = 1;
    private global::Ellevia.StreamParameterCmd command_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.StreamParameterCmd Command {
      get { return command_; }
      set {
        command_ = value;
      }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.SSP_Size Size {
      // Returns null unless Size is the active member, so callers should test for null or check
      // SetStreamParamTypesCase first.
      get { return setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Size ? (global::Ellevia.SSP_Size) setStreamParamTypes_ : null; }
      set {
        setStreamParamTypes_ = value;
        // Assigning null sets the case to None and empties the slot. Assigning a message makes
        // Size active; for example, setting Size after Zoom drops the Zoom message.
        setStreamParamTypesCase_ = value == null ? SetStreamParamTypesOneofCase.None : SetStreamParamTypesOneofCase.Size;
      }
    }

    /// <summary>Field number for the "zoom" field.</summary>
    public const int ZoomFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.SSP_Zoom Zoom {
      // Same rule as Size: null unless Zoom is the active member.
      get { return setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Zoom ? (global::Ellevia.SSP_Zoom) setStreamParamTypes_ : null; }
      set {
        setStreamParamTypes_ = value;
        // A non-null value makes Zoom the active member and drops whatever member was there
        // before.
        setStreamParamTypesCase_ = value == null ? SetStreamParamTypesOneofCase.None : SetStreamParamTypesOneofCase.Zoom;
      }
    }

    /// <summary>Field number for the "quality" field.</summary>
    public const int QualityFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.SSP_Quality Quality {
      get { return setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Quality ? (global::Ellevia.SSP_Quality) setStreamParamTypes_ : null; }
      set {
        setStreamParamTypes_ = value;
        // Assigning Quality replaces any other member, and assigning null leaves the oneof empty.
        setStreamParamTypesCase_ = value == null ? SetStreamParamTypesOneofCase.None : SetStreamParamTypesOneofCase.Quality;
      }
    }

    /// <summary>Field number for the "framedistance" field.</summary>
    public const int FramedistanceFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.SSP_Framedistance Framedistance {
      get { return setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Framedistance ? (global::Ellevia.SSP_Framedistance) setStreamParamTypes_ : null; }
      set {
        setStreamParamTypes_ = value;
        // Assigning Framedistance replaces any other member, and assigning null leaves the oneof
        // empty.
        setStreamParamTypesCase_ = value == null ? SetStreamParamTypesOneofCase.None : SetStreamParamTypesOneofCase.Framedistance;
      }
    }

    /// <summary>Field number for the "bitrate" field.</summary>
    public const int BitrateFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.SSP_Bitrate Bitrate {
      get { return setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Bitrate ? (global::Ellevia.SSP_Bitrate) setStreamParamTypes_ : null; }
      set {
        setStreamParamTypes_ = value;
        // Assigning Bitrate replaces any other member, and assigning null leaves the oneof empty.
        setStreamParamTypesCase_ = value == null ? SetStreamParamTypesOneofCase.None : SetStreamParamTypesOneofCase.Bitrate;
      }
    }

    /// <summary>
    /// Holds whichever member is active. Its runtime type matches setStreamParamTypesCase_ because
    /// only the member setters and ClearSetStreamParamTypes write the two, and always together.
    /// </summary>
    private object setStreamParamTypes_;
    /// <summary>Enum of possible cases for the "setStreamParamTypes" oneof.</summary>
    public enum SetStreamParamTypesOneofCase {
      /// <summary>
      /// Each case value equals its member's field number, and None (0) means no member is set.
      /// </summary>
      None = 0,
      Size = 2,
      Zoom = 3,
      Quality = 4,
      Framedistance = 5,
      Bitrate = 6,
    }
    private SetStreamParamTypesOneofCase setStreamParamTypesCase_ = SetStreamParamTypesOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetStreamParamTypesOneofCase SetStreamParamTypesCase {
      get { return setStreamParamTypesCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSetStreamParamTypes() {
      // Resets both halves of the slot together, so every member getter returns null afterwards.
      setStreamParamTypesCase_ = SetStreamParamTypesOneofCase.None;
      setStreamParamTypes_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetStreamParamRqs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetStreamParamRqs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Command != other.Command) return false;
      // object.Equals is true when both sides are null and otherwise calls the nested message's
      // Equals. Members that are inactive on both sides therefore compare equal.
      if (!object.Equals(Size, other.Size)) return false;
      if (!object.Equals(Zoom, other.Zoom)) return false;
      if (!object.Equals(Quality, other.Quality)) return false;
      if (!object.Equals(Framedistance, other.Framedistance)) return false;
      if (!object.Equals(Bitrate, other.Bitrate)) return false;
      if (SetStreamParamTypesCase != other.SetStreamParamTypesCase) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Command != 0) hash ^= Command.GetHashCode();
      // Only the active member contributes its own hash. At most one of these five tests can pass.
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Size) hash ^= Size.GetHashCode();
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Zoom) hash ^= Zoom.GetHashCode();
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Quality) hash ^= Quality.GetHashCode();
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Framedistance) hash ^= Framedistance.GetHashCode();
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Bitrate) hash ^= Bitrate.GetHashCode();
      // The case number, 0 for None, is folded in as well.
      hash ^= (int) setStreamParamTypesCase_;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0; a zero Command is treated as unset and not written.
      if (Command != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Command);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Size) {
        // Tags 18, 26, 34, 42 and 50 are fields 2 to 6 with wire type 2. WriteMessage writes the
        // nested message's length before its bytes, and only the active case emits anything.
        output.WriteRawTag(18);
        output.WriteMessage(Size);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Zoom) {
        output.WriteRawTag(26);
        output.WriteMessage(Zoom);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Quality) {
        output.WriteRawTag(34);
        output.WriteMessage(Quality);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Framedistance) {
        output.WriteRawTag(42);
        output.WriteMessage(Framedistance);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Bitrate) {
        output.WriteRawTag(50);
        output.WriteMessage(Bitrate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Command != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Command);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Size) {
        // Each member costs 1 tag byte plus ComputeMessageSize, which includes the length prefix.
        // For example, a 5-byte nested message adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Size);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Zoom) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Zoom);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Quality) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Quality);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Framedistance) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Framedistance);
      }
      if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Bitrate) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bitrate);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetStreamParamRqs other) {
      if (other == null) {
        return;
      }
      // A zero Command in other counts as unset and does not overwrite this one.
      if (other.Command != 0) {
        Command = other.Command;
      }
      switch (other.SetStreamParamTypesCase) {
        case SetStreamParamTypesOneofCase.Size:
          // If this message already holds Size, the two are merged field by field. If it holds
          // another member or none, a new Size replaces it and that member is discarded.
          if (Size == null) {
            Size = new global::Ellevia.SSP_Size();
          }
          // Merges into the existing instance, so a Size object already obtained from the getter
          // sees the change too.
          Size.MergeFrom(other.Size);
          break;
        case SetStreamParamTypesOneofCase.Zoom:
          // Same pattern for Zoom: reuse an active Zoom, otherwise start from an empty one and
          // displace any other member.
          if (Zoom == null) {
            Zoom = new global::Ellevia.SSP_Zoom();
          }
          Zoom.MergeFrom(other.Zoom);
          break;
        case SetStreamParamTypesOneofCase.Quality:
          if (Quality == null) {
            Quality = new global::Ellevia.SSP_Quality();
          }
          Quality.MergeFrom(other.Quality);
          break;
        case SetStreamParamTypesOneofCase.Framedistance:
          if (Framedistance == null) {
            Framedistance = new global::Ellevia.SSP_Framedistance();
          }
          Framedistance.MergeFrom(other.Framedistance);
          break;
        case SetStreamParamTypesOneofCase.Bitrate:
          if (Bitrate == null) {
            Bitrate = new global::Ellevia.SSP_Bitrate();
          }
          // Bitrate, the last member, follows the same reuse-or-create step before merging.
          Bitrate.MergeFrom(other.Bitrate);
          break;
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input, and unknown tags fall to the default
      // branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The enum number is cast unchecked, so a value the enum does not name is kept as its
            // number.
            command_ = (global::Ellevia.StreamParameterCmd) input.ReadEnum();
            break;
          }
          case 18: {
            // A fresh builder is filled instead of the current member, so an instance handed out
            // earlier by the Size getter is not modified by parsing.
            global::Ellevia.SSP_Size subBuilder = new global::Ellevia.SSP_Size();
            // If Size is already active its contents are copied in first, so a repeated field 2 on
            // the wire merges with the earlier one rather than replacing it.
            if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Size) {
              subBuilder.MergeFrom(Size);
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(subBuilder);
            // Assigning through the setter switches the case to Size and drops any other member
            // read earlier.
            Size = subBuilder;
            break;
          }
          case 26: {
            // Zoom, tag 26, follows the same copy, read and replace steps as Size.
            global::Ellevia.SSP_Zoom subBuilder = new global::Ellevia.SSP_Zoom();
            if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Zoom) {
              subBuilder.MergeFrom(Zoom);
            }
            input.ReadMessage(subBuilder);
            Zoom = subBuilder;
            break;
          }
          case 34: {
            // Quality, tag 34, follows the same steps: it merges with an active Quality, then
            // replaces the slot.
            global::Ellevia.SSP_Quality subBuilder = new global::Ellevia.SSP_Quality();
            if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Quality) {
              subBuilder.MergeFrom(Quality);
            }
            input.ReadMessage(subBuilder);
            Quality = subBuilder;
            break;
          }
          case 42: {
            // Framedistance, tag 42, follows the same steps, so a later oneof field on the wire
            // displaces an earlier different one.
            global::Ellevia.SSP_Framedistance subBuilder = new global::Ellevia.SSP_Framedistance();
            if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Framedistance) {
              subBuilder.MergeFrom(Framedistance);
            }
            input.ReadMessage(subBuilder);
            Framedistance = subBuilder;
            break;
          }
          case 50: {
            // Bitrate, tag 50, follows the same steps, and the last member seen on the wire is the
            // one that stays active.
            global::Ellevia.SSP_Bitrate subBuilder = new global::Ellevia.SSP_Bitrate();
            if (setStreamParamTypesCase_ == SetStreamParamTypesOneofCase.Bitrate) {
              subBuilder.MergeFrom(Bitrate);
            }
            input.ReadMessage(subBuilder);
            Bitrate = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
