/*
 * Enumerates error codes, each with a readable Description text; Unknown is fixed at 0 and the
 * rest count up in declaration order, so ResourceNotFound is 1 and Unlicensed is 5.
 */
using System.ComponentModel;

namespace SynoTra.Business.Models
{
    public enum ApiErrorCode
    {
        [Description("unknown error")]
        Unknown = 0,

        [Description("resource not found")]
        ResourceNotFound,

        [Description("not connected")]
        NotConnected,

        [Description("validation failed")]
        ValidationFailed,

        [Description("permission denied")]
        PermissionDenied,

        [Description("unlicensed")]
        Unlicensed,
    }
}
