/*
 * Bit flags for database connection access, where zero means no connection.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    [Flags]
    public enum DBIConnectionType : uint
    {
        dctNoConnection = 0,
        dctRestrictedAccess = (1 << 0),
        dctGbfAccess = (1 << 1),
        dctFailoverAccess = (1 << 2),
        dctRestrictedOrFailoverAccess = (dctRestrictedAccess | dctFailoverAccess),
        /// <summary>
        /// Sets bits 0 to 30, so it contains every other flag.
        /// </summary>
        dctFullAccess = 0x7FFFFFFF,
    } 
}
