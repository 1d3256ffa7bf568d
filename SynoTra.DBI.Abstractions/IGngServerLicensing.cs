/*
 * Reads licence information and gets or releases a licence of a given type for a resource Guid;
 * GetLicence reports its outcome as a bool.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System;

namespace SynoTra.DBI.Abstractions
{
    public interface IGngServerLicensing
    {
        GngLicenceInfo GetLicenceInfo();
        bool GetLicence(ALVEZO.Ellevia.Wrapper.Licences.TypeID Type, Guid Resource);
        void ReleaseLicence(ALVEZO.Ellevia.Wrapper.Licences.TypeID Type, Guid Resource);
    }
}
