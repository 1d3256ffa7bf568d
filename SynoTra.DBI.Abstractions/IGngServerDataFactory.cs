/*
 * Hands out new CGngDataSet and CGngDataPacket instances to callers.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngServerDataFactory
    {
        CGngDataSet CreateDataSet();
        CGngDataPacket CreateDataPacket();
    }
}
