/*
 * Carries a set-play-mode viewer action to event handlers: the viewer ID, the play mode and a play
 * speed. The public constructor reads all three from the action. The private one sets only aViewer
 * to a new ElleviaMediaChannelID, leaving aPlayMode at its default and aPlaySpeed at 0.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerSetPlayModeEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerSetPlayModeEventArgs(SelroLix_Action_ViewerSetPlayMode initAction)
        {
            aViewer = initAction.aViewer;
            aPlayMode = initAction.aPlayMode;
            // aPlaySpeed is a plain Int32 copied without a range check, so zero or negative speeds
            // reach handlers unchanged.
            aPlaySpeed = initAction.aPlaySpeed;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerSetPlayModeEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaPlcViewerPlayMode aPlayMode { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public Int32 aPlaySpeed { get; set; }
    }
}
