using ALVEZO.Ellevia.Wrapper.Licences;
using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core.Services;

/// <summary>
/// This service provides license checks.
/// </summary>
public interface ILicensingService
{
  /// <summary>
  /// Registers an anonymous delegate for the WebAPI that gets called internally to reserve a license.
  /// </summary>
  /// <param name="getLicense">The reserving anonymous delegate.</param>
  void RegisterGetLicense(GetLicenseDelegate getLicense);

  /// <summary>
  /// Clears the previously registered anonymous delegate for the WebAPI which has to get called internally to reserve a license.
  /// </summary>
  /// <param name="getLicense">The reserving anonymous delegate.</param>
  void UnregisterGetLicense(GetLicenseDelegate getLicense);

  /// <summary>
  /// Registers an anonymous delegate for the WebAPI that gets called internally to release a license.
  /// </summary>
  /// <param name="releaseLicense">The reserving anonymous delegate.</param>
  void RegisterReleaseLicense(ReleaseLicenseDelegate releaseLicense);

  /// <summary>
  /// Clears the previously registered anonymous delegate for the WebAPI which has to get called internally to reserve a license.
  /// </summary>
  /// <param name="releaseLicense">The reserving anonymous delegate.</param>
  void UnregisterReleaseLicense(ReleaseLicenseDelegate releaseLicense);

  /// <summary>
  /// Registers an anonymous callback function for the WebAPI that gets called by the licensing service when the
  /// G-Core is no longer valid.
  /// </summary>
  /// <param name="licenseLostCB">The reserving anonymous delegate.</param>
  void RegisterWebAPILicenseLostCB(LicenseLostDelegate licenseLostCB);

  /// <summary>
  /// Clears the previously registered anonymous callback function for the WebAPI that gets called by the
  /// licensing service when the G-Core is no longer valid.
  /// </summary>
  /// <param name="licenseLostCB">The reserving anonymous delegate.</param>
  void UnregisterWebAPILicenseLostCB(LicenseLostDelegate licenseLostCB);

  /// <summary>
  /// Registers an anonymous callback function for the WebAPI that gets called by the licensing service when the
  /// G-Core is no longer valid for PLC mode.
  /// </summary>
  /// <param name="licenseLostCB">The reserving anonymous delegate.</param>
  void RegisterWebAPIPLCLicenseLostCB(LicenseLostDelegate licenseLostCB);

  /// <summary>
  /// Clears the previously registered anonymous callback function for the WebAPI that gets called by the
  /// licensing service when the G-Core is no longer valid for PLC mode.
  /// </summary>
  /// <param name="licenseLostCB">The reserving anonymous delegate.</param>
  void UnregisterWebAPIPLCLicenseLostCB(LicenseLostDelegate licenseLostCB);

  /// <summary>
  /// Sets the ServerGuid for the WebAPI.
  /// </summary>
  /// <param name="serverGuid">The new ServerGUID.</param>
  void SetServerGuid(Guid serverGuid);

  /// <summary>
  /// Check if the WebAPI is currently licensed and invoke the callback moth if needed.
  /// Used to check license availability without invoking a service.
  /// </summary>
  void CheckIsWebAPILicensed();

  /// <summary>
  /// Check if the WebAPI is currently licensed for PLC and invoke the callback method if needed.
  /// Used to check license availability without invoking a service.
  /// </summary>
  void CheckIsWebAPIPLCLicensed();

  /// <summary>
  /// Called internally by the WebAPI to indicate that the connection to the G-Server has been lost.
  /// </summary>
  void HandleConnectionLost();

  /// <summary>
  /// Refreshes all stored licenses against the G-Server
  /// </summary>
  void RefreshLicenses();

  /// <summary>
  /// Used for releasing a users license for a resource. Only releases a license if the ID of
  /// the consumer matches the resourceID.
  /// The RequestTime has to match the time the license was requested.
  /// </summary>
  /// <param name="consumer">Object representing the license consumer</param>
  void ReleaseConsumerLicense(ResourceConsumer consumer);

  /// <summary>
  /// Checks if a resource has a license to be accessed for a consumer.
  /// If the resource cannot be accessed by the given consumer access is granted.
  /// </summary>
  /// <param name="ressourceID">The ID of the resource requested</param>
  /// <param name="resourceType">The type identifier of the resource</param>
  /// <param name="consumer">Information about the consumer requesting the resource</param>
  /// <returns>
  /// True, if a license or license extension is available.
  /// False, if all licenses or license extensions are taken.
  /// </returns>
  bool GetConcurrentResourceLicense(Guid ressourceID, ConcurrentResourceType resourceType, ResourceConsumer consumer);

  /// <summary>
  /// Anaonymous delegate for WebAPI to reserve a license from the licensing service.
  /// </summary>
  /// <param name="licenseTypeID">The type of license to reserve.</param>
  /// <param name="resourceGUID">The resourceUID of the given license to allow for license extensions.</param>
  /// <returns>True if the license is availble.</returns>
  public delegate bool GetLicenseDelegate(TypeID licenseTypeID, Guid resourceGUID);

  /// <summary>
  /// Anaonymous delegate for WebAPI to release a license from the licensing service.
  /// </summary>
  /// <param name="licenseTypeID">The type of license to release.</param>
  /// <param name="resourceGUID">The resourceUID of the given license to allow for license extensions.</param>
  public delegate void ReleaseLicenseDelegate(TypeID licenseTypeID, Guid resourceGUID);

  /// <summary>
  /// An anonymous callback delegate that the licensing service will call if the WebAPI loses its license.
  /// Triggered by the PeriodicLicenseChecker.
  /// </summary>
  public delegate void LicenseLostDelegate();
}
