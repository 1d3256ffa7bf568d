/*
 * Wraps a SelroLix_Action_CameraDayNightMode action as event arguments by copying the camera
 * channel and the day/night mode enum.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraDayNightMode
    /// </summary>
    public class SelroLix_Action_CameraDayNightModeEventArgs : EventArgs
    {
       public SelroLix_Action_CameraDayNightModeEventArgs(SelroLix_Action_CameraDayNightMode initAction)
       {
           this.aCamera = initAction.aCamera;
           this.aMode = initAction.aMode;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraDayNightModeEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
       /// <summary>
       /// default(ElleviaPlcDayNightMode) is the enum value 0, which only an instance from the
       /// private constructor keeps.
       /// </summary>
       public ElleviaPlcDayNightMode aMode {get; set;} = default(ElleviaPlcDayNightMode);
    }
}
