/*
 * Carries a play-from-time viewer action to event handlers: the viewer ID, the channel ID, the
 * play mode and a start moment as a DateTimeOffset. The public constructor copies the four values
 * from the action. The private one sets both IDs to new ElleviaMediaChannelID instances and leaves
 * aPlayMode and aTime at their defaults; aTime then equals DateTimeOffset.MinValue with a zero
 * offset.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerPlayFromTimeEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerPlayFromTimeEventArgs(SelroLix_Action_ViewerPlayFromTime initAction)
        {
            // A null initAction throws NullReferenceException on this first read.
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
            // DateTimeOffset keeps the UTC offset it was given, so two values for the same instant
            // with different offsets compare equal but print differently; use UtcDateTime to
            // compare in one zone.
            aTime = initAction.aTime;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerPlayFromTimeEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();

            // Zielvariable wurde niemals zugewiesen.
            aChannel = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aChannel { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaPlcViewerPlayMode aPlayMode { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public DateTimeOffset aTime { get; set; }
    }
}
