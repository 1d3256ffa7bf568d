using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for a tilt-stop action; only the camera is carried, since stopping takes no
    /// speed.
    /// </summary>
    public class SelroLix_Action_TiltStopEventArgs : System.EventArgs
    {
        /// <summary>
        /// A null initAction fails on the first read.
        /// </summary>
        public SelroLix_Action_TiltStopEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.SelroLix_Action_TiltStop initAction)
        {
            // map props to fields
            this.aCamera = initAction.aCamera;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_TiltStopEventArgs()
        {
        }


        // Map: camera = aCamera
        private ElleviaMediaChannelID camera;
        public ElleviaMediaChannelID aCamera
        {
            get { return this.camera; }
            set { this.camera = value; }
        }
    }// end of class

} // end of namespace
