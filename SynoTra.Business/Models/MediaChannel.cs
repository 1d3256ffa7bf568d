using Ellevia.GSharedUtilitiesNET;
using Ellevia.GSharedUtilitiesNET.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Models;

/// <summary>
/// This camera description is returned to clients. NodeId, GlobalChannelNumber, MediaChannelID,
/// Name and IsTelecontrol are marked Required; the remaining members are optional and may be null.
/// </summary>
public class MediaChannel
{
    /// <summary>
    /// Node ID the mediachannel is associated with.
    /// </summary>
    [Required]
    public Guid NodeId { get; set; }

    /// <summary>
    /// GlobalChannelNumber.
    /// </summary>
    [Required]
    public long GlobalChannelNumber { get; set; }

    /// <summary>
    /// MediaChannelID (Number in the ICC/CoRE/Ayena)
    /// </summary>
    [Required]
    public long MediaChannelID { get; set; }

    /// <summary>
    /// Name.
    /// </summary>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Description.
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Is this a telecontrol.
    /// </summary>
    [Required]
    public bool IsTelecontrol { get; set; }

    /// <summary>
    /// Location.
    /// </summary>
    public string? Location { get; set; }

    /// <summary>
    /// Privacy zones.
    /// </summary>
    public IReadOnlyList<ClientPrivacyParameters>? PrivacyParameters { get; set; }

    /// <summary>
    /// Camera host.
    /// </summary>
    public string? CameraHost { get; set; }
}
