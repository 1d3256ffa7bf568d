/*
 * Wraps a GngDataSet behind virtual members that forward to it, and exposes the wrapped object
 * internally so CGngDataPacket.Fetch can pass it on.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

using System;

namespace SynoTra.DBI.Abstractions;

public class CGngDataSet : IDisposable
{
    protected readonly GngDataSet _dataSet;

    /// <summary>
    /// Internal, so only this assembly (CGngDataPacket.Fetch, for example) reaches the native
    /// dataset.
    /// </summary>
    internal GngDataSet DataSet => _dataSet;

    protected CGngDataSet() { }

    private bool _disposed = false;

    public CGngDataSet(GngDataSet gngdataset) => _dataSet = gngdataset;

    public virtual void SetSQLStatement(string SQLStatement) => _dataSet.SetSQLStatement(SQLStatement);

    public virtual void Open(string SQLStatement) => _dataSet.Open(SQLStatement);

    public virtual void Open() => _dataSet.Open();

    public virtual void Close() => _dataSet.Close();

    public virtual GngSQLFieldDef FieldByName(string TableOrQualifiedFieldName) => _dataSet.FieldByName(TableOrQualifiedFieldName);

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Repeat calls return early; the wrapped dataset is disposed only when disposing is true.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed) return;

        if (disposing)
            _dataSet?.Dispose();

        _disposed = true;
    }
}
