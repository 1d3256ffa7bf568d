using System.Collections;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.DBI.Abstractions;

namespace SynoTra.Emulator.Infrastructure.Fakes;

/// <summary>
/// Serves a fetch with the events packet or the event data packet, chosen by the table the data
/// set's query reads, and answers the reads that follow from the same packet.
/// </summary>
public class FakeGngDataPacket : CGngDataPacket
{
    private readonly FakeEventsGngDataPacket _events = new();
    private readonly FakeEventDataGngDataPacket _eventData = new();
    private CGngDataPacket _current;

    public FakeGngDataPacket() => _current = _events;

    public override void Fetch(CGngDataSet dataSet, GngSQLFetchMode fetchMode, ref GngFetchExtension fetchExt, GngDBIBookmark positionBookmark)
    {
        _current = (dataSet as FakeGngDataSet)?.SQLStatement.Contains("from EventData") == true ? _eventData : _events;
        _current.Fetch(dataSet, fetchMode, ref fetchExt, positionBookmark);
    }

    public override void Fetch(CGngDataSet dataSet, GngSQLFetchMode fetchMode, ref GngFetchExtension fetchExt)
        => Fetch(dataSet, fetchMode, ref fetchExt, new GngDBIBookmark());

    public override bool Accept(out GngDataPacketState packetState) => _current.Accept(out packetState);

    public override GngDBIBookmark Bookmark(int recordIndex) => _current.Bookmark(recordIndex);

    public override bool AsDateTime(out DateTimeOffset value, int recordIndex, long fieldIndex) => _current.AsDateTime(out value, recordIndex, fieldIndex);

    public override bool AsInt(out int value, int recordIndex, long fieldIndex) => _current.AsInt(out value, recordIndex, fieldIndex);

    public override bool AsDWord(out long value, int recordIndex, long fieldIndex) => _current.AsDWord(out value, recordIndex, fieldIndex);

    public override bool AsInt64(out long value, int recordIndex, long fieldIndex) => _current.AsInt64(out value, recordIndex, fieldIndex);

    public override bool AsInt64Vector(out ArrayList vector, int recordIndex, long fieldIndex) => _current.AsInt64Vector(out vector, recordIndex, fieldIndex);

    public override bool AsFloat(out double value, int recordIndex, long fieldIndex) => _current.AsFloat(out value, recordIndex, fieldIndex);

    public override bool AsWideString(out string value, int recordIndex, long fieldIndex) => _current.AsWideString(out value, recordIndex, fieldIndex);

    public override bool AsBlob(out GngDBIBlobFieldPtr data, int recordIndex, long fieldIndex) => _current.AsBlob(out data, recordIndex, fieldIndex);
}
