/*
 * Emulated licensing. The two WebAPI checks return without throwing, so every caller passes them.
 * All other licence operations throw NotSupportedException, from concurrent resource licences to
 * callback registration and setting the server GUID. A caller that reaches any of those methods
 * under emulation fails at once instead of getting a made-up result.
 */
using SynoTra.Business.Core.Services;
using SynoTra.Business.Core.Models;

namespace SynoTra.Emulator.Infrastructure.Emulation.Services;

public class EmulationLicenseService : ILicensingService
{
    /// <summary>
    /// The empty body means this check never raises, so licensing never blocks WebAPI use under
    /// emulation.
    /// </summary>
    public void CheckIsWebAPILicensed()
    {
    }

    /// <summary>
    /// Like the WebAPI check, the PLC licence check always passes.
    /// </summary>
    public void CheckIsWebAPIPLCLicensed()
    {
    }

    public bool GetConcurrentResourceLicense(Guid ressourceID, ConcurrentResourceType resourceType, ResourceConsumer consumer)
    {
        // Throws rather than returning false, so code that asks for a resource licence cannot go
        // on without one.
        throw new NotSupportedException();
    }

    public void HandleConnectionLost()
    {
        throw new NotSupportedException();
    }

    public void RefreshLicenses()
    {
        throw new NotSupportedException();
    }

    public void RegisterGetLicense(ILicensingService.GetLicenseDelegate getLicense)
    {
        throw new NotSupportedException();
    }

    public void RegisterReleaseLicense(ILicensingService.ReleaseLicenseDelegate releaseLicense)
    {
        throw new NotSupportedException();
    }

    public void RegisterWebAPILicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB)
    {
        throw new NotSupportedException();
    }

    public void RegisterWebAPIPLCLicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB)
    {
        throw new NotSupportedException();
    }

    public void ReleaseConsumerLicense(ResourceConsumer consumer)
    {
        throw new NotSupportedException();
    }

    public void SetServerGuid(Guid serverGuid)
    {
        throw new NotSupportedException();
    }

    public void UnregisterGetLicense(ILicensingService.GetLicenseDelegate getLicense)
    {
        throw new NotSupportedException();
    }

    public void UnregisterReleaseLicense(ILicensingService.ReleaseLicenseDelegate releaseLicense)
    {
        throw new NotSupportedException();
    }

    public void UnregisterWebAPILicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB)
    {
        throw new NotSupportedException();
    }

    public void UnregisterWebAPIPLCLicenseLostCB(ILicensingService.LicenseLostDelegate licenseLostCB)
    {
        throw new NotSupportedException();
    }
}
