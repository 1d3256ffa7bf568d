/*
 * Models a request to change play mode. It carries a TCPlaymode value, a 32-bit unsigned Uuid, a
 * Locate string, a double Speed, a 64-bit FromSampleId and a byte-string Bookmark, all as protobuf
 * fields 1 to 6. It is decoded through Parser and MergeFrom(CodedInputStream) and encoded by
 * CalculateSize and WriteTo. Each field is left out when it holds its default: enum 0, numeric
 * zero, or an empty string or byte string. The Locate and Bookmark setters reject null, so both
 * fields always hold an instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  /// <summary>
  ///Set playmode
  /// </summary>
  public sealed partial class SetPlaymodeRqs : pb::IMessage<SetPlaymodeRqs> {
    private static readonly pb::MessageParser<SetPlaymodeRqs> _parser = new pb::MessageParser<SetPlaymodeRqs>(() => new SetPlaymodeRqs());

    public static pb::MessageParser<SetPlaymodeRqs> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the shared reflection descriptor's message list is this request type.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SetPlaymodeRqs() {
    }

    public SetPlaymodeRqs(SetPlaymodeRqs other) : this() {
      mode_ = other.mode_;
      // Locate and Bookmark are copied by reference. This is sufficient because string and
      // ByteString are immutable.
      uuid_ = other.uuid_;
      locate_ = other.locate_;
      speed_ = other.speed_;
      fromSampleId_ = other.fromSampleId_;
      bookmark_ = other.bookmark_;
    }

    public SetPlaymodeRqs Clone() {
      return new SetPlaymodeRqs(this);
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 1;
    /// <summary>
    /// Starts at enum value 0, the value that WriteTo omits.
    /// </summary>
    private global::Ellevia.TCPlaymode mode_ = 0;
    public global::Ellevia.TCPlaymode Mode {
      get { return mode_; }
      set {
        mode_ = value;
      }
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 2;
    private uint uuid_;
    public uint Uuid {
      get { return uuid_; }
      set {
        uuid_ = value;
      }
    }

    /// <summary>Field number for the "locate" field.</summary>
    public const int LocateFieldNumber = 3;
    private string locate_ = "";
    public string Locate {
      get { return locate_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. An empty string is the way to clear
        // the field.
        locate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 4;
    private double speed_;
    public double Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "fromSampleId" field.</summary>
    public const int FromSampleIdFieldNumber = 5;
    private long fromSampleId_;
    public long FromSampleId {
      get { return fromSampleId_; }
      set {
        fromSampleId_ = value;
      }
    }

    /// <summary>Field number for the "bookmark" field.</summary>
    public const int BookmarkFieldNumber = 6;
    private pb::ByteString bookmark_ = pb::ByteString.Empty;
    public pb::ByteString Bookmark {
      get { return bookmark_; }
      set {
        // Rejects null like Locate does; ByteString.Empty is the cleared state.
        bookmark_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SetPlaymodeRqs);
    }

    public bool Equals(SetPlaymodeRqs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Mode != other.Mode) return false;
      if (Uuid != other.Uuid) return false;
      // String != compares contents ordinally, and ByteString's != operator compares the bytes, so
      // equal data in separate instances counts as equal.
      if (Locate != other.Locate) return false;
      if (Speed != other.Speed) return false;
      if (FromSampleId != other.FromSampleId) return false;
      if (Bookmark != other.Bookmark) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Mode != 0) hash ^= Mode.GetHashCode();
      if (Uuid != 0) hash ^= Uuid.GetHashCode();
      // Empty Locate and Bookmark are skipped, just as zero numbers are, keeping a default
      // instance's hash at 1.
      if (Locate.Length != 0) hash ^= Locate.GetHashCode();
      if (Speed != 0D) hash ^= Speed.GetHashCode();
      if (FromSampleId != 0L) hash ^= FromSampleId.GetHashCode();
      if (Bookmark.Length != 0) hash ^= Bookmark.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Mode != 0) {
        output.WriteRawTag(8);
        // Field 1 is written as the enum's integer value in varint form under tag 8.
        output.WriteEnum((int) Mode);
      }
      if (Uuid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Uuid);
      }
      if (Locate.Length != 0) {
        // Tag 26 is (3 << 3) | 2, field 3 as a length-delimited string written as UTF-8.
        output.WriteRawTag(26);
        output.WriteString(Locate);
      }
      if (Speed != 0D) {
        // Tag 33 is (4 << 3) | 1, field 4 in the fixed 64-bit wire type, so Speed always takes 8
        // bytes.
        output.WriteRawTag(33);
        output.WriteDouble(Speed);
      }
      if (FromSampleId != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(FromSampleId);
      }
      if (Bookmark.Length != 0) {
        // Tag 50 is (6 << 3) | 2, the length-delimited bytes of field 6.
        output.WriteRawTag(50);
        output.WriteBytes(Bookmark);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Mode != 0) {
        // The enum value is sized as a varint of its integer value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
      }
      if (Uuid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uuid);
      }
      if (Locate.Length != 0) {
        // The string size covers a length prefix plus the UTF-8 bytes. Locate "abc" adds 1 + 1 + 3
        // = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Locate);
      }
      if (Speed != 0D) {
        // One tag byte plus eight fixed bytes, whatever the value.
        size += 1 + 8;
      }
      if (FromSampleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FromSampleId);
      }
      if (Bookmark.Length != 0) {
        // Like Locate, Bookmark costs a tag byte, a varint length and the raw bytes. Four bytes
        // add 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Bookmark);
      }
      return size;
    }

    public void MergeFrom(SetPlaymodeRqs other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when other holds a non-default value. A merge can never reset
      // Mode to 0, Speed to 0 or Locate to empty.
      if (other.Mode != 0) {
        Mode = other.Mode;
      }
      if (other.Uuid != 0) {
        Uuid = other.Uuid;
      }
      if (other.Locate.Length != 0) {
        Locate = other.Locate;
      }
      if (other.Speed != 0D) {
        Speed = other.Speed;
      }
      if (other.FromSampleId != 0L) {
        FromSampleId = other.FromSampleId;
      }
      if (other.Bookmark.Length != 0) {
        Bookmark = other.Bookmark;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The number is cast straight into the field without checking whether TCPlaymode
            // defines it, so an undefined number is kept as its raw integer.
            mode_ = (global::Ellevia.TCPlaymode) input.ReadEnum();
            break;
          }
          case 16: {
            Uuid = input.ReadUInt32();
            break;
          }
          case 26: {
            // ReadString decodes UTF-8. Passing it through the Locate setter applies the null
            // check.
            Locate = input.ReadString();
            break;
          }
          case 33: {
            // Tag 33 only matches when field 4 arrives as fixed64. Any other encoding of field 4
            // is skipped by the default branch.
            Speed = input.ReadDouble();
            break;
          }
          case 40: {
            FromSampleId = input.ReadInt64();
            break;
          }
          case 50: {
            // As with every field here, a repeated Bookmark replaces the earlier one rather than
            // being appended to it.
            Bookmark = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
