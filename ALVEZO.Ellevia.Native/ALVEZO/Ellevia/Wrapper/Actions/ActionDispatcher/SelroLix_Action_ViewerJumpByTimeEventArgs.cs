/*
 * Carries a jump-by-time viewer action to event handlers: the viewer ID, the channel ID, the play
 * mode and the seconds value aTimeInSec. The public constructor copies the four values from the
 * action in declaration order. The private one gives both IDs new ElleviaMediaChannelID instances
 * and leaves aPlayMode and aTimeInSec at their defaults, so aTimeInSec is 0.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerJumpByTimeEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerJumpByTimeEventArgs(SelroLix_Action_ViewerJumpByTime initAction)
        {
            // A null initAction fails here with NullReferenceException.
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
            // aTimeInSec is a signed int copied without a range check, so negative values pass
            // through unchanged; for example, -30 arrives as -30.
            aTimeInSec = initAction.aTimeInSec;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerJumpByTimeEventArgs()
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

        public int aTimeInSec { get; set; }
    }
}
