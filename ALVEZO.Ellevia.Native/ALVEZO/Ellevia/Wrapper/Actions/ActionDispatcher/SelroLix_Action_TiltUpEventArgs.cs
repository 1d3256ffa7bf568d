using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for a tilt-up action; same shape as tilt-down, so handlers can share logic.
    /// </summary>
    public class SelroLix_Action_TiltUpEventArgs : System.EventArgs
    {
        /// <summary>
        /// initAction must not be null; speed is copied unchanged.
        /// </summary>
        public SelroLix_Action_TiltUpEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.SelroLix_Action_TiltUp initAction)
        {
            // map props to fields
            this.aCamera = initAction.aCamera;
            this.aSpeed = initAction.aSpeed;

            // disable warning since auto-generated and required API design.
#pragma warning disable 168

            System.GC.KeepAlive(this);
#pragma warning restore 168
        }

        // undefined default CTOR
        private SelroLix_Action_TiltUpEventArgs()
        {
        }


        // Map: camera = aCamera
        private ElleviaMediaChannelID camera;
        public ElleviaMediaChannelID aCamera
        {
            get { return this.camera; }
            set { this.camera = value; }
        }

        // Map: speed = aSpeed
        private System.Int32 speed;
        public System.Int32 aSpeed
        {
            get { return this.speed; }
            set { this.speed = value; }
        }
    }// end of class

} // end of namespace
