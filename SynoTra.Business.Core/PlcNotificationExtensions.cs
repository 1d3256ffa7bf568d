/*
 * Maps event, tour and cycle notification enum values to short lowercase phrases for display. Any
 * value not listed in a switch maps to an empty string instead of throwing.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace SynoTra.Business.Core
{
    public static class PlcNotificationExtensions
    {
        /// <summary>
        /// Event notifications have their own four labels, including "retriggered" and "additional
        /// data". Any other value returns an empty string, so callers must handle empty text.
        /// </summary>
        public static string ToDisplayText(this GngPlcEventNotificationType notificationType)
        {
            return notificationType switch
            {
                GngPlcEventNotificationType.ST_Start => "started",
                GngPlcEventNotificationType.ST_Stop => "stopped",
                GngPlcEventNotificationType.ST_Retrigger => "retriggered",
                GngPlcEventNotificationType.ST_AdditionalData => "additional data",
                _ => string.Empty
            };
        }
        /// <summary>
        /// Tour notifications map to the same six phrases that cycle notifications use, with empty
        /// text for any other value.
        /// </summary>
        public static string ToDisplayText(this GngPlcTourNotificationType notificationType)
        {
            return notificationType switch
            {
                GngPlcTourNotificationType.ST_Start => "started",
                GngPlcTourNotificationType.ST_Stop => "stopped",
                GngPlcTourNotificationType.ST_Pause => "paused",
                GngPlcTourNotificationType.ST_Resume => "resumed",
                GngPlcTourNotificationType.ST_PrevPos => "prev position",
                GngPlcTourNotificationType.ST_NextPos => "next position",
                _ => string.Empty
            };
        }

        /// <summary>
        /// Cycle notifications mirror the tour labels one for one, so a change in wording should be
        /// made in both switches to keep them consistent.
        /// </summary>
        public static string ToDisplayText(this GngPlcCycleNotificationType notificationType)
        {
            return notificationType switch
            {
                GngPlcCycleNotificationType.ST_Start => "started",
                GngPlcCycleNotificationType.ST_Stop => "stopped",
                GngPlcCycleNotificationType.ST_Pause => "paused",
                GngPlcCycleNotificationType.ST_Resume => "resumed",
                GngPlcCycleNotificationType.ST_PrevPos => "prev position",
                GngPlcCycleNotificationType.ST_NextPos => "next position",
                _ => string.Empty
            };
        }
    }
}
