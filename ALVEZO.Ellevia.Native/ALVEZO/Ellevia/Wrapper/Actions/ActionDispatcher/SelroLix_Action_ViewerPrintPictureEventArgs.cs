/*
 * Passes a viewer print-picture action to event handlers; the only value it carries is the viewer
 * ID. The public constructor reads it from the action, while the private constructor sets it to a
 * new ElleviaMediaChannelID instance.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerPrintPictureEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerPrintPictureEventArgs(SelroLix_Action_ViewerPrintPicture initAction)
        {
            // A null initAction throws NullReferenceException here, so the public constructor
            // never returns an object for a null action.
            aViewer = initAction.aViewer;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerPrintPictureEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }
    }
}
