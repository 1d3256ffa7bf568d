/*
 * Defines two protocol buffer message types, StreamData and StreamAck, built on Google.Protobuf's
 * IMessage contract. Each type holds scalar fields, and StreamData also holds a byte payload; each
 * supplies its own binary encoding, decoding, merging, cloning and equality. A message is filled
 * either by setting properties or by MergeFrom on a CodedInputStream, which the static Parser
 * calls on a fresh instance. WriteTo emits only fields that differ from their zero default, and
 * CalculateSize must predict exactly the bytes WriteTo produces, because the library sizes output
 * buffers and length prefixes from it. Both types find their reflection descriptors by position in
 * ElleviaTCViewerProtoReflection.Descriptor, so those positions must match the message order
 * there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Ellevia {

  /// <summary>
  /// Stream Data Message
  /// </summary>
  public sealed class StreamData : pb::IMessage<StreamData> {
    /// <summary>
    /// The parser's factory creates an empty StreamData for every parse, and the parser then
    /// populates it through MergeFrom(CodedInputStream); this one static parser is shared by all
    /// callers.
    /// </summary>
    private static readonly pb::MessageParser<StreamData> _parser = new pb::MessageParser<StreamData>(() => new StreamData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StreamData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 selects the fifth message type in the reflection descriptor; if that order
      // changes, this property returns another message's schema, and reflection users such as the
      // JsonFormatter behind ToString then describe the wrong fields.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so code holding only an
      // IMessage sees the same schema as code using StreamData directly.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamData() {
    }

    /// <summary>
    /// Copies every field one by one; all of them are value types except data_, a ByteString, which
    /// the library keeps immutable, so sharing it leaves the copy independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamData(StreamData other) : this() {
      command_ = other.command_;
      playmode_ = other.playmode_;
      state_ = other.state_;
      time_ = other.time_;
      bias_ = other.bias_;
      timeStamp_ = other.timeStamp_;
      videoclass_ = other.videoclass_;
      hSize_ = other.hSize_;
      vSize_ = other.vSize_;
      keyframe_ = other.keyframe_;
      srcWidth_ = other.srcWidth_;
      srcHeight_ = other.srcHeight_;
      flags_ = other.flags_;
      sampleId_ = other.sampleId_;
      refId_ = other.refId_;
      data_ = other.data_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamData Clone() {
      // Edits made to the returned clone do not reach this instance, because the copy constructor
      // duplicates every field.
      return new StreamData(this);
    }

    /// <summary>Field number for the "command" field.</summary>
    public const int CommandFieldNumber = 1;
    /// <summary>
    /// Encoded as an unsigned varint under field 1, so values up to 127 take one byte and the
    /// largest uint values take five.
    /// </summary>
    private uint command_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Command {
      get { return command_; }
      set {
        command_ = value;
      }
    }

    /// <summary>Field number for the "playmode" field.</summary>
    public const int PlaymodeFieldNumber = 15;
    /// <summary>
    /// Field 15 is the highest field number whose tag still fits in one byte, since 15 &lt;&lt; 3 =
    /// 120; declaring it here, before time, has no effect on where it lands in the encoded bytes.
    /// </summary>
    private global::Ellevia.TCPlaymode playmode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.TCPlaymode Playmode {
      get { return playmode_; }
      set {
        playmode_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 16;
    /// <summary>
    /// Field 16 needs a two-byte tag, so WriteTo and CalculateSize handle it differently from the
    /// other fields.
    /// </summary>
    private global::Ellevia.StreamState state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.StreamState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "bias" field.</summary>
    public const int BiasFieldNumber = 3;
    /// <summary>
    /// Written as a plain int32 varint, so a negative value is sign-extended to ten bytes: -1 costs
    /// one tag byte plus ten, and 1 costs two bytes in total.
    /// </summary>
    private int bias_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bias {
      get { return bias_; }
      set {
        bias_ = value;
      }
    }

    /// <summary>Field number for the "timeStamp" field.</summary>
    public const int TimeStampFieldNumber = 4;
    private long timeStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TimeStamp {
      get { return timeStamp_; }
      set {
        timeStamp_ = value;
      }
    }

    /// <summary>Field number for the "videoclass" field.</summary>
    public const int VideoclassFieldNumber = 5;
    private int videoclass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Videoclass {
      get { return videoclass_; }
      set {
        videoclass_ = value;
      }
    }

    /// <summary>Field number for the "hSize" field.</summary>
    public const int HSizeFieldNumber = 6;
    private int hSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HSize {
      get { return hSize_; }
      set {
        hSize_ = value;
      }
    }

    /// <summary>Field number for the "vSize" field.</summary>
    public const int VSizeFieldNumber = 7;
    private int vSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VSize {
      get { return vSize_; }
      set {
        vSize_ = value;
      }
    }

    /// <summary>Field number for the "keyframe" field.</summary>
    public const int KeyframeFieldNumber = 8;
    /// <summary>
    /// False is the default and is never written; true costs exactly two bytes, one for the tag and
    /// one for the value.
    /// </summary>
    private bool keyframe_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Keyframe {
      get { return keyframe_; }
      set {
        keyframe_ = value;
      }
    }

    /// <summary>Field number for the "srcWidth" field.</summary>
    public const int SrcWidthFieldNumber = 9;
    private uint srcWidth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SrcWidth {
      get { return srcWidth_; }
      set {
        srcWidth_ = value;
      }
    }

    /// <summary>Field number for the "srcHeight" field.</summary>
    public const int SrcHeightFieldNumber = 10;
    private uint srcHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SrcHeight {
      get { return srcHeight_; }
      set {
        srcHeight_ = value;
      }
    }

    /// <summary>Field number for the "flags" field.</summary>
    public const int FlagsFieldNumber = 11;
    private uint flags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Flags {
      get { return flags_; }
      set {
        flags_ = value;
      }
    }

    /// <summary>Field number for the "sampleId" field.</summary>
    public const int SampleIdFieldNumber = 12;
    private long sampleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SampleId {
      get { return sampleId_; }
      set {
        sampleId_ = value;
      }
    }

    /// <summary>Field number for the "refId" field.</summary>
    public const int RefIdFieldNumber = 13;
    private long refId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RefId {
      get { return refId_; }
      set {
        refId_ = value;
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 14;
    /// <summary>
    /// Starts as ByteString.Empty, not null, so the Data.Length checks elsewhere need no null test.
    /// </summary>
    private pb::ByteString data_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Data {
      get { return data_; }
      set {
        // A null value makes CheckNotNull throw ArgumentNullException; to clear the payload,
        // assign ByteString.Empty.
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for an object of any other type, and the typed overload treats
      // null as unequal.
      return Equals(other as StreamData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StreamData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Command != other.Command) return false;
      if (Playmode != other.Playmode) return false;
      if (State != other.State) return false;
      if (Time != other.Time) return false;
      if (Bias != other.Bias) return false;
      if (TimeStamp != other.TimeStamp) return false;
      if (Videoclass != other.Videoclass) return false;
      if (HSize != other.HSize) return false;
      if (VSize != other.VSize) return false;
      if (Keyframe != other.Keyframe) return false;
      if (SrcWidth != other.SrcWidth) return false;
      if (SrcHeight != other.SrcHeight) return false;
      if (Flags != other.Flags) return false;
      if (SampleId != other.SampleId) return false;
      if (RefId != other.RefId) return false;
      // ByteString equality compares contents, so payloads with the same bytes in different
      // buffers count as equal.
      if (Data != other.Data) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so equal messages hash alike.
      // Different messages can still collide: int hashes are the value itself, so Bias=5 and
      // HSize=0 gives 1^5 = 4, and Bias=0 and HSize=5 gives the same 4.
      int hash = 1;
      if (Command != 0) hash ^= Command.GetHashCode();
      if (Playmode != 0) hash ^= Playmode.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (Bias != 0) hash ^= Bias.GetHashCode();
      if (TimeStamp != 0L) hash ^= TimeStamp.GetHashCode();
      if (Videoclass != 0) hash ^= Videoclass.GetHashCode();
      if (HSize != 0) hash ^= HSize.GetHashCode();
      if (VSize != 0) hash ^= VSize.GetHashCode();
      if (Keyframe != false) hash ^= Keyframe.GetHashCode();
      if (SrcWidth != 0) hash ^= SrcWidth.GetHashCode();
      if (SrcHeight != 0) hash ^= SrcHeight.GetHashCode();
      if (Flags != 0) hash ^= Flags.GetHashCode();
      if (SampleId != 0L) hash ^= SampleId.GetHashCode();
      if (RefId != 0L) hash ^= RefId.GetHashCode();
      if (Data.Length != 0) hash ^= Data.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON diagnostic form of the message, built from the descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, 1 through 16, regardless of declaration
    /// order. Each raw tag is (field number &lt;&lt; 3) | wire type; for example, command gives 1
    /// &lt;&lt; 3 | 0 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Command != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Command);
      }
      if (Time != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Time);
      }
      if (Bias != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Bias);
      }
      if (TimeStamp != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(TimeStamp);
      }
      if (Videoclass != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Videoclass);
      }
      if (HSize != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HSize);
      }
      if (VSize != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(VSize);
      }
      if (Keyframe != false) {
        output.WriteRawTag(64);
        output.WriteBool(Keyframe);
      }
      if (SrcWidth != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(SrcWidth);
      }
      if (SrcHeight != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(SrcHeight);
      }
      if (Flags != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Flags);
      }
      if (SampleId != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(SampleId);
      }
      if (RefId != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(RefId);
      }
      if (Data.Length != 0) {
        // Tag 114 is 14 << 3 | 2, the length-delimited wire type, and WriteBytes writes a varint
        // length and then the bytes themselves.
        output.WriteRawTag(114);
        output.WriteBytes(Data);
      }
      if (Playmode != 0) {
        output.WriteRawTag(120);
        output.WriteEnum((int) Playmode);
      }
      if (State != 0) {
        // Tag 16 << 3 = 128 does not fit in seven bits, so its varint takes two bytes, 128 and 1,
        // written here directly.
        output.WriteRawTag(128, 1);
        output.WriteEnum((int) State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The sum does not depend on the order in which fields are visited, but each term must
      // mirror the matching branch in WriteTo, or the length prefixes computed from this total
      // will disagree with the bytes actually written.
      int size = 0;
      if (Command != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Command);
      }
      if (Playmode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Playmode);
      }
      if (State != 0) {
        // The 2 counts the two-byte tag of field 16, while every other field here adds a single
        // tag byte.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (Bias != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bias);
      }
      if (TimeStamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeStamp);
      }
      if (Videoclass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Videoclass);
      }
      if (HSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HSize);
      }
      if (VSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VSize);
      }
      if (Keyframe != false) {
        // One tag byte plus one byte for true; false never reaches this branch.
        size += 1 + 1;
      }
      if (SrcWidth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SrcWidth);
      }
      if (SrcHeight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SrcHeight);
      }
      if (Flags != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
      }
      if (SampleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SampleId);
      }
      if (RefId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefId);
      }
      if (Data.Length != 0) {
        // ComputeBytesSize includes the length prefix, so a 3-byte payload adds 1 tag + 1 length +
        // 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StreamData other) {
      // A null argument is ignored rather than rejected. Only non-default values overwrite, so
      // merging can never reset a field to zero, false or empty: a source with Time = 0 leaves
      // this Time unchanged.
      if (other == null) {
        return;
      }
      if (other.Command != 0) {
        Command = other.Command;
      }
      if (other.Playmode != 0) {
        Playmode = other.Playmode;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.Bias != 0) {
        Bias = other.Bias;
      }
      if (other.TimeStamp != 0L) {
        TimeStamp = other.TimeStamp;
      }
      if (other.Videoclass != 0) {
        Videoclass = other.Videoclass;
      }
      if (other.HSize != 0) {
        HSize = other.HSize;
      }
      if (other.VSize != 0) {
        VSize = other.VSize;
      }
      if (other.Keyframe != false) {
        Keyframe = other.Keyframe;
      }
      if (other.SrcWidth != 0) {
        SrcWidth = other.SrcWidth;
      }
      if (other.SrcHeight != 0) {
        SrcHeight = other.SrcHeight;
      }
      if (other.Flags != 0) {
        Flags = other.Flags;
      }
      if (other.SampleId != 0L) {
        SampleId = other.SampleId;
      }
      if (other.RefId != 0L) {
        RefId = other.RefId;
      }
      if (other.Data.Length != 0) {
        // The payload is replaced, not appended to.
        Data = other.Data;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field occurs more than
      // once, the last value wins, because each case simply overwrites.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers are skipped and discarded, so re-encoding this message drops
            // them. A known field sent with an unexpected wire type is also skipped, for example
            // field 1 as tag 9 (1 << 3 | 1).
            input.SkipLastField();
            break;
          case 8: {
            Command = input.ReadUInt32();
            break;
          }
          case 16: {
            Time = input.ReadInt64();
            break;
          }
          case 24: {
            Bias = input.ReadInt32();
            break;
          }
          case 32: {
            TimeStamp = input.ReadInt64();
            break;
          }
          case 40: {
            Videoclass = input.ReadInt32();
            break;
          }
          case 48: {
            HSize = input.ReadInt32();
            break;
          }
          case 56: {
            VSize = input.ReadInt32();
            break;
          }
          case 64: {
            Keyframe = input.ReadBool();
            break;
          }
          case 72: {
            SrcWidth = input.ReadUInt32();
            break;
          }
          case 80: {
            SrcHeight = input.ReadUInt32();
            break;
          }
          case 88: {
            Flags = input.ReadUInt32();
            break;
          }
          case 96: {
            SampleId = input.ReadInt64();
            break;
          }
          case 104: {
            RefId = input.ReadInt64();
            break;
          }
          case 114: {
            Data = input.ReadBytes();
            break;
          }
          case 120: {
            // Assigns the backing field directly; the cast keeps any integer ReadEnum returns,
            // even one that matches no named TCPlaymode member.
            playmode_ = (global::Ellevia.TCPlaymode) input.ReadEnum();
            break;
          }
          case 128: {
            // ReadTag decodes the two bytes 128, 1 back to the tag value 128, so this case matches
            // field 16.
            state_ = (global::Ellevia.StreamState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Stream Acknowledgement Message
  /// Server sends acknowledgement once the stream is attached 
  /// It consists of current playing state of the stream
  /// </summary>
  public sealed class StreamAck : pb::IMessage<StreamAck> {
    /// <summary>
    /// As with StreamData, the shared static parser fills a fresh StreamAck through
    /// MergeFrom(CodedInputStream) for each parse.
    /// </summary>
    private static readonly pb::MessageParser<StreamAck> _parser = new pb::MessageParser<StreamAck>(() => new StreamAck());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StreamAck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 selects the sixth message type in the same reflection descriptor and carries the
      // same requirement that the order there stays fixed.
      get { return global::Ellevia.ElleviaTCViewerProtoReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamAck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamAck(StreamAck other) : this() {
      // All four fields are value types, so this field-by-field copy fully detaches the clone from
      // the source.
      initialPlayMode_ = other.initialPlayMode_;
      sampleId_ = other.sampleId_;
      timestamp_ = other.timestamp_;
      bufferedFrames_ = other.bufferedFrames_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StreamAck Clone() {
      return new StreamAck(this);
    }

    /// <summary>Field number for the "initialPlayMode" field.</summary>
    public const int InitialPlayModeFieldNumber = 1;
    /// <summary>
    /// Uses the same TCPlaymode enum as StreamData.Playmode but sits at field 1, so its tag here is
    /// 8 rather than 120.
    /// </summary>
    private global::Ellevia.TCPlaymode initialPlayMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Ellevia.TCPlaymode InitialPlayMode {
      get { return initialPlayMode_; }
      set {
        initialPlayMode_ = value;
      }
    }

    /// <summary>Field number for the "sampleId" field.</summary>
    public const int SampleIdFieldNumber = 2;
    private long sampleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SampleId {
      get { return sampleId_; }
      set {
        sampleId_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 3;
    private long timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "bufferedFrames" field.</summary>
    public const int BufferedFramesFieldNumber = 4;
    /// <summary>
    /// An int32 varint like StreamData's Bias, so a negative count would take ten bytes plus the
    /// tag.
    /// </summary>
    private int bufferedFrames_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BufferedFrames {
      get { return bufferedFrames_; }
      set {
        bufferedFrames_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StreamAck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StreamAck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InitialPlayMode != other.InitialPlayMode) return false;
      if (SampleId != other.SampleId) return false;
      if (Timestamp != other.Timestamp) return false;
      if (BufferedFrames != other.BufferedFrames) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Uses the same XOR scheme as StreamData; for example, SampleId=3 and Timestamp=0 collides
      // with SampleId=0 and Timestamp=3, both giving 1^3 = 2.
      int hash = 1;
      if (InitialPlayMode != 0) hash ^= InitialPlayMode.GetHashCode();
      if (SampleId != 0L) hash ^= SampleId.GetHashCode();
      if (Timestamp != 0L) hash ^= Timestamp.GetHashCode();
      if (BufferedFrames != 0) hash ^= BufferedFrames.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields 1 to 4 in order with one-byte tags 8, 16, 24 and 32, each of which is field
    /// &lt;&lt; 3 with wire type 0, and skips any field left at zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (InitialPlayMode != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) InitialPlayMode);
      }
      if (SampleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(SampleId);
      }
      if (Timestamp != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Timestamp);
      }
      if (BufferedFrames != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BufferedFrames);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field adds one tag byte plus its varint length, matching WriteTo term by
      // term.
      int size = 0;
      if (InitialPlayMode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InitialPlayMode);
      }
      if (SampleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SampleId);
      }
      if (Timestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp);
      }
      if (BufferedFrames != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BufferedFrames);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StreamAck other) {
      // As in StreamData, a null source is ignored and zero values never overwrite, so a partial
      // acknowledgement can only add or replace non-zero fields.
      if (other == null) {
        return;
      }
      if (other.InitialPlayMode != 0) {
        InitialPlayMode = other.InitialPlayMode;
      }
      if (other.SampleId != 0L) {
        SampleId = other.SampleId;
      }
      if (other.Timestamp != 0L) {
        Timestamp = other.Timestamp;
      }
      if (other.BufferedFrames != 0) {
        BufferedFrames = other.BufferedFrames;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, skipping unknown tags; duplicate fields keep the last value
      // read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The enum is cast from ReadEnum's integer without any check against TCPlaymode's
            // named values.
            initialPlayMode_ = (global::Ellevia.TCPlaymode) input.ReadEnum();
            break;
          }
          case 16: {
            SampleId = input.ReadInt64();
            break;
          }
          case 24: {
            Timestamp = input.ReadInt64();
            break;
          }
          case 32: {
            BufferedFrames = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
