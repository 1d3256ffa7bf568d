/*
 * Holds four values as a protobuf message: an enum Vca, a flag Enable, a 64-bit MediaChannelId and
 * a Settings string. Parser and MergeFrom(CodedInputStream) build an instance from bytes, while
 * CalculateSize and WriteTo turn it back into bytes. The copy constructor, Equals and GetHashCode
 * work field by field. Each field's default (zero, false or the empty string) counts as unset. It
 * is then left off the wire and ignored by MergeFrom, and the written fields are emitted in
 * field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  public sealed class RegisterVCARqs : pb::IMessage<RegisterVCARqs> {
    private static readonly pb::MessageParser<RegisterVCARqs> _parser = new pb::MessageParser<RegisterVCARqs>(() => new RegisterVCARqs());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterVCARqs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the reflection class's message list, so the
      // index must follow that list's order.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterVCARqs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterVCARqs(RegisterVCARqs other) : this() {
      vca_ = other.vca_;
      enable_ = other.enable_;
      mediaChannelId_ = other.mediaChannelId_;
      // .NET strings are immutable, so sharing the reference gives the copy an independent value.
      settings_ = other.settings_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterVCARqs Clone() {
      return new RegisterVCARqs(this);
    }

    /// <summary>Field number for the "vca" field.</summary>
    public const int VcaFieldNumber = 1;
    /// <summary>
    /// Starts at the member numbered 0, which the size, write, merge and hash steps all treat as
    /// unset.
    /// </summary>
    private global::Ellevia.TCVCAFunction vca_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.TCVCAFunction Vca {
      get { return vca_; }
      set {
        vca_ = value;
      }
    }

    /// <summary>Field number for the "enable" field.</summary>
    public const int EnableFieldNumber = 2;
    private bool enable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Enable {
      get { return enable_; }
      set {
        enable_ = value;
      }
    }

    /// <summary>Field number for the "mediaChannelId" field.</summary>
    public const int MediaChannelIdFieldNumber = 3;
    private long mediaChannelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MediaChannelId {
      get { return mediaChannelId_; }
      set {
        mediaChannelId_ = value;
      }
    }

    /// <summary>Field number for the "settings" field.</summary>
    public const int SettingsFieldNumber = 4;
    /// <summary>
    /// Starts empty rather than null, and the setter keeps it non-null. The Length checks below
    /// therefore need no null test.
    /// </summary>
    private string settings_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Settings {
      get { return settings_; }
      set {
        // Assigning null throws ArgumentNullException from CheckNotNull instead of storing it.
        settings_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterVCARqs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterVCARqs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Vca != other.Vca) return false;
      if (Enable != other.Enable) return false;
      if (MediaChannelId != other.MediaChannelId) return false;
      // The string operator compares values ordinally, not references, so two equal strings from
      // different sources match.
      if (Settings != other.Settings) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Vca != 0) hash ^= Vca.GetHashCode();
      if (Enable != false) hash ^= Enable.GetHashCode();
      if (MediaChannelId != 0L) hash ^= MediaChannelId.GetHashCode();
      // An empty Settings, like the other defaults, leaves the hash unchanged.
      if (Settings.Length != 0) hash ^= Settings.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Vca != 0) {
        // Tags 8, 16, 24 and 34 are field numbers 1 to 4 shifted left by 3. The first three carry
        // wire type 0 (varint), and 34 adds wire type 2 (length-delimited) for the string.
        output.WriteRawTag(8);
        output.WriteEnum((int) Vca);
      }
      if (Enable != false) {
        output.WriteRawTag(16);
        output.WriteBool(Enable);
      }
      if (MediaChannelId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(MediaChannelId);
      }
      if (Settings.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Settings);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Vca != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Vca);
      }
      if (Enable != false) {
        // One tag byte plus one varint byte, since true encodes as 1.
        size += 1 + 1;
      }
      if (MediaChannelId != 0L) {
        // For example, MediaChannelId 1000 needs 2 varint bytes, so 3 in all; a negative value
        // takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MediaChannelId);
      }
      if (Settings.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix. For example, "abc"
        // gives 1 + 3, so with the tag this field adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Settings);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterVCARqs other) {
      if (other == null) {
        return;
      }
      if (other.Vca != 0) {
        Vca = other.Vca;
      }
      // Defaults in other are skipped. A merge can therefore turn Enable on but never off, and
      // likewise cannot reset the other fields to zero or empty.
      if (other.Enable != false) {
        Enable = other.Enable;
      }
      if (other.MediaChannelId != 0L) {
        MediaChannelId = other.MediaChannelId;
      }
      if (other.Settings.Length != 0) {
        Settings = other.Settings;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The enum number is cast unchecked, so a value the enum does not name is kept as its
            // number.
            vca_ = (global::Ellevia.TCVCAFunction) input.ReadEnum();
            break;
          }
          case 16: {
            Enable = input.ReadBool();
            break;
          }
          case 24: {
            MediaChannelId = input.ReadInt64();
            break;
          }
          case 34: {
            // Going through the setter keeps the non-null rule. A repeated field 4 overwrites the
            // earlier value, so the last one read wins.
            Settings = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
