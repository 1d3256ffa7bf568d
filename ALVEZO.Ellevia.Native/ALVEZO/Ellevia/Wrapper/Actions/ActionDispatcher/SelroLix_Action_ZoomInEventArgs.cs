/*
 * Passes a zoom-in camera control action to event handlers with the camera's ID and a speed. The
 * public constructor reads both values from the action; the private constructor sets only aCamera
 * to a new ElleviaMediaChannelID, so aSpeed is 0.
 */
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ZoomInEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ZoomInEventArgs(SelroLix_Action_ZoomIn initAction)
        {
            aCamera = initAction.aCamera;
            // aSpeed is copied as a plain Int32 with no range check, so 0 or negative values pass
            // through unchanged.
            aSpeed = initAction.aSpeed;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ZoomInEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aCamera = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aCamera { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public Int32 aSpeed { get; set; }
    }
}
