/*
 * Returns wrapper information as a string, as XML when AsXML is true.
 */
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IPlcWrapperInfo : IDisposable
    {
        string GetInfo(bool AsXML);
    }
}
