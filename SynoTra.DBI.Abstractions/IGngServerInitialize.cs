/*
 * Creates a PLC wrapper, returned through its interface, and a concrete GngRegistry object.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngServerInitialize
    {
        IGngPLCWrapper CreatePLC();
        GngRegistry CreateRegistry();
    }
}
