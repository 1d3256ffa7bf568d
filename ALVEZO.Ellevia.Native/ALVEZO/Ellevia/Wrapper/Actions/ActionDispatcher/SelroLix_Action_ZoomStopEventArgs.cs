/*
 * Gives event handlers the camera ID of a zoom-stop action; unlike the zoom-in and zoom-out args,
 * it carries no speed. The public constructor copies the ID from the action, and the private one
 * sets a new ElleviaMediaChannelID instead.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ZoomStopEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ZoomStopEventArgs(SelroLix_Action_ZoomStop initAction)
        {
            // A null initAction throws NullReferenceException on this read.
            aCamera = initAction.aCamera;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ZoomStopEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aCamera = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aCamera { get; set; }
    }
}
