/*
 * Wraps a viewer-connect action's data in an EventArgs so event handlers receive the viewer ID,
 * the channel ID and the play mode as plain settable properties. The public constructor reads the
 * three values from the action object once, and nothing here reads the action again afterwards.
 * The private constructor instead gives both IDs fresh ElleviaMediaChannelID instances and leaves
 * aPlayMode at its type's default.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerConnectEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerConnectEventArgs(SelroLix_Action_ViewerConnect initAction)
        {
            // A null initAction throws NullReferenceException on this first read, before any
            // property is set.
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;

            // GC.KeepAlive keeps this object reachable up to this call; all three properties are
            // already assigned when it runs.
            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerConnectEventArgs()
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
    }
}
