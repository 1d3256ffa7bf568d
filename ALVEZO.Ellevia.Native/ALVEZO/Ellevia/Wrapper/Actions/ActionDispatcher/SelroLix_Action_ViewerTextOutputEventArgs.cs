/*
 * Passes a viewer text-output action to event handlers with the viewer ID and the text. The public
 * constructor reads both from the action; the private one sets only aViewer to a new
 * ElleviaMediaChannelID and leaves aText null.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerTextOutputEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerTextOutputEventArgs(SelroLix_Action_ViewerTextOutput initAction)
        {
            aViewer = initAction.aViewer;
            // The text is passed through without checks, so null, empty or very long strings reach
            // handlers unchanged.
            aText = initAction.aText;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerTextOutputEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public String aText { get; set; }
    }
}
