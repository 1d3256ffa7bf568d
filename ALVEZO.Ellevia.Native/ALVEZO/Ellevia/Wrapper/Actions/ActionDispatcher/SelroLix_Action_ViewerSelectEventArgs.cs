/*
 * Gives event handlers the viewer ID of a viewer-select action, the single value it carries. The
 * public constructor takes it from the action; the private constructor sets a new
 * ElleviaMediaChannelID instance instead.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerSelectEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerSelectEventArgs(SelroLix_Action_ViewerSelect initAction)
        {
            // A null initAction throws NullReferenceException on this line.
            aViewer = initAction.aViewer;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerSelectEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }
    }
}
