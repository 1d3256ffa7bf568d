/*
 * Immutable polygon made of an active flag, a privacy type and a vertex array.
 */
using System.ComponentModel.DataAnnotations;

namespace Ellevia.GSharedUtilitiesNET.Extensions
{ 
    public enum ClientPrivacyType
    {
        /// <summary>
        /// Numbering starts at 1, so a default-initialized VCAPolygon has Type 0, which has no
        /// name.
        /// </summary>
        Static = 1,
        Motion = 2,
    }

    public struct VCAPolygon
    {
        public bool IsActive { get; }

        public ClientPrivacyType Type { get; }

        [Required]
        public VCAPoint[] Points { get; }

        public VCAPolygon(bool isActive, ClientPrivacyType type, VCAPoint[] points)
        {
            this.IsActive = isActive;
            this.Type = type;
            this.Points = points;
        }
    }
}
