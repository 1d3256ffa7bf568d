// Generated-code part of ElleviaTCViewerProto.proto that the message files beside it refer to:
// the file descriptor (reflection) and the enums the messages carry.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Ellevia {

  /// <summary>Holder for reflection information generated from ElleviaTCViewerProto.proto</summary>
  public static partial class ElleviaTCViewerProtoReflection {

    #region Descriptor
    /// <summary>File descriptor for ElleviaTCViewerProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ElleviaTCViewerProtoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpFbGxldmlhVENWaWV3ZXJQcm90by5wcm90bxIHRWxsZXZpYSILCglSZXNlcnZlZDAiCwoJUmVz",
            "ZXJ2ZWQxIgsKCVJlc2VydmVkMiILCglSZXNlcnZlZDMixwMKClN0cmVhbURhdGESGAoHY29tbWFu",
            "ZBgBIAEoDVIHY29tbWFuZBIvCghwbGF5bW9kZRgPIAEoDjITLkVsbGV2aWEuVENQbGF5bW9kZVII",
            "cGxheW1vZGUSKgoFc3RhdGUYECABKA4yFC5FbGxldmlhLlN0cmVhbVN0YXRlUgVzdGF0ZRISCgR0",
            "aW1lGAIgASgDUgR0aW1lEhIKBGJpYXMYAyABKAVSBGJpYXMSHAoJdGltZVN0YW1wGAQgASgDUgl0",
            "aW1lU3RhbXASHgoKdmlkZW9jbGFzcxgFIAEoBVIKdmlkZW9jbGFzcxIUCgVoU2l6ZRgGIAEoBVIF",
            "aFNpemUSFAoFdlNpemUYByABKAVSBXZTaXplEhoKCGtleWZyYW1lGAggASgIUghrZXlmcmFtZRIa",
            "CghzcmNXaWR0aBgJIAEoDVIIc3JjV2lkdGgSHAoJc3JjSGVpZ2h0GAogASgNUglzcmNIZWlnaHQS",
            "FAoFZmxhZ3MYCyABKA1SBWZsYWdzEhoKCHNhbXBsZUlkGAwgASgDUghzYW1wbGVJZBIUCgVyZWZJ",
            "ZBgNIAEoA1IFcmVmSWQSEgoEZGF0YRgOIAEoDFIEZGF0YSKsAQoJU3RyZWFtQWNrEj0KD2luaXRp",
            "YWxQbGF5TW9kZRgBIAEoDjITLkVsbGV2aWEuVENQbGF5bW9kZVIPaW5pdGlhbFBsYXlNb2RlEhoK",
            "CHNhbXBsZUlkGAIgASgDUghzYW1wbGVJZBIcCgl0aW1lc3RhbXAYAyABKANSCXRpbWVzdGFtcBIm",
            "Cg5idWZmZXJlZEZyYW1lcxgEIAEoBVIOYnVmZmVyZWRGcmFtZXMiuwEKDlNldFBsYXltb2RlUnFz",
            "EicKBG1vZGUYASABKA4yEy5FbGxldmlhLlRDUGxheW1vZGVSBG1vZGUSEgoEdXVpZBgCIAEoDVIE",
            "dXVpZBIWCgZsb2NhdGUYAyABKAlSBmxvY2F0ZRIUCgVzcGVlZBgEIAEoAVIFc3BlZWQSIgoMZnJv",
            "bVNhbXBsZUlkGAUgASgDUgxmcm9tU2FtcGxlSWQSGgoIYm9va21hcmsYBiABKAxSCGJvb2ttYXJr",
            "IngKCFNTUF9ab29tEhgKB2VuYWJsZWQYASABKAhSB2VuYWJsZWQSEgoEbGVmdBgCIAEoBVIEbGVm",
            "dBIQCgN0b3AYAyABKAVSA3RvcBIUCgVyaWdodBgEIAEoBVIFcmlnaHQSFgoGYm90dG9tGAUgASgF",
            "UgZib3R0b20iOAoIU1NQX1NpemUSFAoFd2lkdGgYASABKAVSBXdpZHRoEhYKBmhlaWdodBgCIAEo",
            "BVIGaGVpZ2h0Ij0KC1NTUF9RdWFsaXR5Eg4KAmNxGAEgASgFUgJjcRIeCgptYXhiaXRyYXRlGAIg",
            "ASgDUgptYXhiaXRyYXRlIiMKEVNTUF9GcmFtZWRpc3RhbmNlEg4KAm1zGAEgASgFUgJtcyIfCgtT",
            "U1BfQml0cmF0ZRIQCgNicHMYASABKANSA2JwcyLbAgoRU2V0U3RyZWFtUGFyYW1ScXMSNQoHY29t",
            "bWFuZBgBIAEoDjIbLkVsbGV2aWEuU3RyZWFtUGFyYW1ldGVyQ21kUgdjb21tYW5kEicKBHNpemUY",
            "AiABKAsyES5FbGxldmlhLlNTUF9TaXplSABSBHNpemUSJwoEem9vbRgDIAEoCzIRLkVsbGV2aWEu",
            "U1NQX1pvb21IAFIEem9vbRIwCgdxdWFsaXR5GAQgASgLMhQuRWxsZXZpYS5TU1BfUXVhbGl0eUgA",
            "UgdxdWFsaXR5EkIKDWZyYW1lZGlzdGFuY2UYBSABKAsyGi5FbGxldmlhLlNTUF9GcmFtZWRpc3Rh",
            "bmNlSABSDWZyYW1lZGlzdGFuY2USMAoHYml0cmF0ZRgGIAEoCzIULkVsbGV2aWEuU1NQX0JpdHJh",
            "dGVIAFIHYml0cmF0ZUIVChNzZXRTdHJlYW1QYXJhbVR5cGVzIpYBCg5SZWdpc3RlclZDQVJxcxIo",
            "CgN2Y2EYASABKA4yFi5FbGxldmlhLlRDVkNBRnVuY3Rpb25SA3ZjYRIWCgZlbmFibGUYAiABKAhS",
            "BmVuYWJsZRImCg5tZWRpYUNoYW5uZWxJZBgDIAEoA1IObWVkaWFDaGFubmVsSWQSGgoIc2V0dGlu",
            "Z3MYBCABKAlSCHNldHRpbmdzIkIKD1JlZ2lzdGVyVkNBUmVzcBIvCgZyZXN1bHQYASABKA4yFy5F",
            "bGxldmlhLlRDVkNBRXJyb3JDb2RlUgZyZXN1bHQiJwoRRmlzaEV5ZVNldFZpZXdScXMSEgoEdmll",
            "dxgBIAEoBVIEdmlldyo/CgpUQ1BsYXltb2RlEgoKBnBtTm9uZRAAEhAKDHBtTGl2ZVN0cmVhbRAB",
            "EhMKD3BtTGl2ZUFuZEV2ZW50cxACKioKC1N0cmVhbVN0YXRlEgoKBnNzTm9uZRAAEg8KC0VuZE9m",
            "U3RyZWFtEAEqHAoNVENWQ0FGdW5jdGlvbhILCgd2Y2FOb25lEAAqGwoOVENWQ0FFcnJvckNvZGUS",
            "CQoFdmNhT2sQACohChJTdHJlYW1QYXJhbWV0ZXJDbWQSCwoHc3BjTm9uZRAAQgqqAgdFbGxldmlh",
            "YgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Ellevia.TCPlaymode), typeof(global::Ellevia.StreamState), typeof(global::Ellevia.TCVCAFunction), typeof(global::Ellevia.TCVCAErrorCode), typeof(global::Ellevia.StreamParameterCmd) }, new pbr::GeneratedClrTypeInfo[] {
            null, null, null, null,
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.StreamData), global::Ellevia.StreamData.Parser, new[]{ "Command", "Playmode", "State", "Time", "Bias", "TimeStamp", "Videoclass", "HSize", "VSize", "Keyframe", "SrcWidth", "SrcHeight", "Flags", "SampleId", "RefId", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.StreamAck), global::Ellevia.StreamAck.Parser, new[]{ "InitialPlayMode", "SampleId", "Timestamp", "BufferedFrames" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.SetPlaymodeRqs), global::Ellevia.SetPlaymodeRqs.Parser, new[]{ "Mode", "Uuid", "Locate", "Speed", "FromSampleId", "Bookmark" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.SSP_Zoom), global::Ellevia.SSP_Zoom.Parser, new[]{ "Enabled", "Left", "Top", "Right", "Bottom" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.SSP_Size), global::Ellevia.SSP_Size.Parser, new[]{ "Width", "Height" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.SSP_Quality), global::Ellevia.SSP_Quality.Parser, new[]{ "Cq", "Maxbitrate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.SSP_Framedistance), global::Ellevia.SSP_Framedistance.Parser, new[]{ "Ms" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.SSP_Bitrate), global::Ellevia.SSP_Bitrate.Parser, new[]{ "Bps" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.SetStreamParamRqs), global::Ellevia.SetStreamParamRqs.Parser, new[]{ "Command", "Size", "Zoom", "Quality", "Framedistance", "Bitrate" }, new[]{ "SetStreamParamTypes" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.RegisterVCARqs), global::Ellevia.RegisterVCARqs.Parser, new[]{ "Vca", "Enable", "MediaChannelId", "Settings" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.RegisterVCAResp), global::Ellevia.RegisterVCAResp.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Ellevia.FishEyeSetViewRqs), global::Ellevia.FishEyeSetViewRqs.Parser, new[]{ "View" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Enums
  public enum TCPlaymode {
    [pbr::OriginalName("pmNone")] pmNone = 0,
    [pbr::OriginalName("pmLiveStream")] pmLiveStream = 1,
    [pbr::OriginalName("pmLiveAndEvents")] pmLiveAndEvents = 2,
  }

  public enum StreamState {
    [pbr::OriginalName("ssNone")] ssNone = 0,
    [pbr::OriginalName("EndOfStream")] EndOfStream = 1,
  }

  public enum TCVCAFunction {
    [pbr::OriginalName("vcaNone")] vcaNone = 0,
  }

  public enum TCVCAErrorCode {
    [pbr::OriginalName("vcaOk")] vcaOk = 0,
  }

  public enum StreamParameterCmd {
    [pbr::OriginalName("spcNone")] spcNone = 0,
  }

  #endregion

}

#endregion Designer generated code
