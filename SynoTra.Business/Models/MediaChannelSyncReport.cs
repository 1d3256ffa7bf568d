/*
 * Records, per global channel number, whether syncing that channel failed.
 */
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Models;

public class MediaChannelSyncReport
{
    [Required]
    public long GlobalChannelNumber { get; set; }

    [Required]
    public bool SyncFailed { get; set; }
}
