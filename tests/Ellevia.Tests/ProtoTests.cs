using Google.Protobuf;

namespace Ellevia.Tests;

public class ProtoTests
{
    [Fact]
    public void StreamData_RoundTripsThroughBytesAndJson()
    {
        var sent = new StreamData
        {
            Command = 7, Playmode = TCPlaymode.pmLiveAndEvents, State = StreamState.EndOfStream,
            Time = 1_700_000_000_000, HSize = 320, VSize = 240, Keyframe = true, SampleId = 42,
            Data = ByteString.CopyFrom(0, 0, 0, 1, 0x65)
        };

        var parsed = StreamData.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal(sent, parsed);
        Assert.Equal(TCPlaymode.pmLiveAndEvents, parsed.Playmode);
        Assert.Contains("\"playmode\": \"pmLiveAndEvents\"", parsed.ToString());
        Assert.Equal(sent, JsonParser.Default.Parse<StreamData>(JsonFormatter.Default.Format(sent)));
    }
}
