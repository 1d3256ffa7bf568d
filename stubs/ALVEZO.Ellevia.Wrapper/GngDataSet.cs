// Stand-in for the server SDK's .NET wrapper (ALVEZO.Ellevia.Wrapper.DBI): SQL data sets and data packets
// over the server's database, with their plain holder types. There is no server behind it, so opening
// or fetching throws; the holders keep the private field names that the emulator fills by reflection.
using System;
using System.Collections;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum GngSQLFetchMode
    {
        FetchModeForward = 0,
        FetchModeBackward = 1, gfm_Backwards = 1,
        Any = 2,
    }

    public class GngSQLFieldDef
    {
        private long _FieldIndex;

        public long FieldIndex => _FieldIndex;
    }

    public class GngDataPacketState
    {
        private int _RecordCount;

        public int RecordCount => _RecordCount;
    }

    public class GngFetchExtension
    {
        public int MaxRecordCount { get; set; }
    }

    public class GngDBIBookmark
    {
        public byte[] Bookmark { get; set; } = Array.Empty<byte>();
    }

    public class GngDBIBlobFieldPtr
    {
        public long Size { get; set; }
        public IntPtr Data { get; set; }
    }

    public class GngMediaDesc
    {
    }

    public class GngDataSet : IDisposable
    {
        internal GngDataSet() { }

        public void SetSQLStatement(string SQLStatement) => throw GngServer.NotConnected();
        public void Open(string SQLStatement) => throw GngServer.NotConnected();
        public void Open() => throw GngServer.NotConnected();
        public void Close() { }
        public GngSQLFieldDef FieldByName(string TableOrQualifiedFieldName) => throw GngServer.NotConnected();
        public void Dispose() { }
    }

    public class GngDataPacket : IDisposable
    {
        internal GngDataPacket() { }

        public void Fetch(GngDataSet DataSet, GngSQLFetchMode FetchMode, ref GngFetchExtension FetchExt, GngDBIBookmark PositionBookmark) => throw GngServer.NotConnected();
        public void Fetch(GngDataSet DataSet, GngSQLFetchMode FetchMode, ref GngFetchExtension FetchExt) => throw GngServer.NotConnected();
        public void Fetch(GngDataSet DataSet, GngSQLFetchMode FetchMode) => throw GngServer.NotConnected();
        public GngDBIBookmark Bookmark(int RecordIndex) => throw GngServer.NotConnected();
        public bool Accept(out GngDataPacketState PacketState, int Timeout) => throw GngServer.NotConnected();
        public bool Accept(out GngDataPacketState PacketState) => throw GngServer.NotConnected();
        public bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement, GngFetchExtension FetchExt, GngSQLFetchMode FetchMode, GngDBIBookmark PositionBookmark) => throw GngServer.NotConnected();
        public bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement, GngFetchExtension FetchExt, GngSQLFetchMode FetchMode) => throw GngServer.NotConnected();
        public bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement, GngFetchExtension FetchExt) => throw GngServer.NotConnected();
        public bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement) => throw GngServer.NotConnected();
        public bool AsBool(out bool Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsByte(out byte Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsWord(out int Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsDWord(out long Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsInt(out int Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsFloat(out double Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsDateTime(out DateTimeOffset Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsInt64(out long Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsInt64Vector(out ArrayList Vector, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsAnsiString(out string Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsWideString(out string Value, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsMediaData(out GngMediaDesc MediaDesc, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public bool AsBlob(out GngDBIBlobFieldPtr BlobDesc, int RecordIndex, long FieldIndex) => throw GngServer.NotConnected();
        public void Dispose() { }
    }
}
