using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Event data for a tilt-down action, copied from the action object when the args are built.
    /// </summary>
    public class SelroLix_Action_TiltDownEventArgs : System.EventArgs
    {
        /// <summary>
        /// Throws NullReferenceException if initAction is null, because its members are read with
        /// no check.
        /// </summary>
        public SelroLix_Action_TiltDownEventArgs(ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.SelroLix_Action_TiltDown initAction)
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
        private SelroLix_Action_TiltDownEventArgs()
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
        /// <summary>
        /// Copied from the action as given; no range check or clamping is done here.
        /// </summary>
        public System.Int32 aSpeed
        {
            get { return this.speed; }
            set { this.speed = value; }
        }
    }// end of class

} // end of namespace
