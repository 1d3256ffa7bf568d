/*
 * Wraps a GngDataPacket behind virtual members so callers and derived classes can work through it
 * or replace it, and each member forwards straight to the wrapped packet. Datasets come in as
 * CGngDataSet and are unwrapped through its internal DataSet property before they reach the
 * wrapped Fetch. A statement is run with ExecuteSqlAndWait, or rows are pulled with Fetch. Fields
 * are then read by record and field index with the As* accessors, and each returns the wrapped
 * call's success flag with the value as an out parameter. Dispose releases the wrapped packet
 * once.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

using System;
using System.Collections;

namespace SynoTra.DBI.Abstractions;

public class CGngDataPacket : IDisposable
{
    /// <summary>
    /// Set only by the public constructor; the protected constructor leaves it null.
    /// </summary>
    protected readonly GngDataPacket _dataPacket;

    /// <summary>
    /// Makes a second Dispose call a no-op; the forwarding members don't consult it, so calls after
    /// disposal still reach the disposed packet.
    /// </summary>
    private bool _disposed = false;

    /// <summary>
    /// Leaves _dataPacket null. Every other member is virtual, so a derived class can override
    /// them, and Dispose's null-conditional call copes with the null.
    /// </summary>
    protected CGngDataPacket() { }

    public CGngDataPacket(GngDataPacket dataPacket) => _dataPacket = dataPacket;

    /// <summary>
    /// FetchExt is passed by ref through to the wrapped Fetch, so any change it makes reaches the
    /// caller's variable; PositionBookmark has the same type that Bookmark returns.
    /// </summary>
    public virtual void Fetch(CGngDataSet gngDataSet, GngSQLFetchMode FetchMode, ref GngFetchExtension FetchExt, GngDBIBookmark PositionBookmark) =>
        _dataPacket.Fetch(gngDataSet.DataSet, FetchMode, ref FetchExt, PositionBookmark);

    public virtual void Fetch(CGngDataSet gngDataSet, GngSQLFetchMode FetchMode, ref GngFetchExtension FetchExt) =>
        _dataPacket.Fetch(gngDataSet.DataSet, FetchMode, ref FetchExt);

    public virtual void Fetch(CGngDataSet gngDataSet, GngSQLFetchMode FetchMode) =>
        _dataPacket.Fetch(gngDataSet.DataSet, FetchMode);

    /// <summary>
    /// The result has the type of the PositionBookmark parameter of Fetch and ExecuteSqlAndWait.
    /// </summary>
    public virtual GngDBIBookmark Bookmark(int RecordIndex) => _dataPacket.Bookmark(RecordIndex);

    public virtual bool Accept(out GngDataPacketState PacketState, int Timeout) => _dataPacket.Accept(out PacketState, Timeout);

    public virtual bool Accept(out GngDataPacketState PacketState) => _dataPacket.Accept(out PacketState);

    /// <summary>
    /// FetchExt is taken by value here, unlike Fetch, so the caller's variable is not rebound by
    /// this call.
    /// </summary>
    public virtual bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement, GngFetchExtension FetchExt, GngSQLFetchMode FetchMode, GngDBIBookmark PositionBookmark) =>
        _dataPacket.ExecuteSqlAndWait(out PacketState, Statement, FetchExt, FetchMode, PositionBookmark);

    public virtual bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement, GngFetchExtension FetchExt, GngSQLFetchMode FetchMode) =>
        _dataPacket.ExecuteSqlAndWait(out PacketState, Statement, FetchExt, FetchMode);

    public virtual bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement, GngFetchExtension FetchExt) =>
        _dataPacket.ExecuteSqlAndWait(out PacketState, Statement, FetchExt);

    public virtual bool ExecuteSqlAndWait(out GngDataPacketState PacketState, string Statement) =>
        _dataPacket.ExecuteSqlAndWait(out PacketState, Statement);

    /// <summary>
    /// RecordIndex is an int but FieldIndex a long, as the wrapped accessors take them. Out types
    /// follow the wrapped API too: AsWord yields int and AsDWord yields Int64.
    /// </summary>
    public virtual bool AsBool(out bool Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsBool(out Value, RecordIndex, FieldIndex);

    public virtual bool AsByte(out Byte Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsByte(out Value, RecordIndex, FieldIndex);

    public virtual bool AsWord(out int Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsWord(out Value, RecordIndex, FieldIndex);

    public virtual bool AsDWord(out Int64 Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsDWord(out Value, RecordIndex, FieldIndex);

    public virtual bool AsInt(out int Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsInt(out Value, RecordIndex, FieldIndex);

    public virtual bool AsFloat(out double Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsFloat(out Value, RecordIndex, FieldIndex);

    public virtual bool AsDateTime(out System.DateTimeOffset Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsDateTime(out Value, RecordIndex, FieldIndex);

    public virtual bool AsInt64(out Int64 Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsInt64(out Value, RecordIndex, FieldIndex);

    public virtual bool AsInt64Vector(out ArrayList Vector, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsInt64Vector(out Vector, RecordIndex, FieldIndex);

    public virtual bool AsAnsiString(out string Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsAnsiString(out Value, RecordIndex, FieldIndex);

    public virtual bool AsWideString(out string Value, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsWideString(out Value, RecordIndex, FieldIndex);

    public virtual bool AsMediaData(out GngMediaDesc MediaDesc, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsMediaData(out MediaDesc, RecordIndex, FieldIndex);

    public virtual bool AsBlob(out GngDBIBlobFieldPtr BlobDesc, int RecordIndex, long FieldIndex) =>
        _dataPacket.AsBlob(out BlobDesc, RecordIndex, FieldIndex);

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only the managed path (disposing true) disposes the wrapped packet; _disposed is set either
    /// way, so later calls return early.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed) return;

        if (disposing)
            _dataPacket?.Dispose();

        _disposed = true;
    }
}
