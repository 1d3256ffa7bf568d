/*
 * Carries an absolute camera position from a SelroLix_Action_CameraAbsolutePosition action to
 * handlers. It holds the camera channel, an updated flag, the double values aAlpha and aBeta, and
 * optional zoom and focus values.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraAbsolutePosition
    /// </summary>
    public class SelroLix_Action_CameraAbsolutePositionEventArgs : EventArgs
    {
       public SelroLix_Action_CameraAbsolutePositionEventArgs(SelroLix_Action_CameraAbsolutePosition initAction)
       {
           this.aCamera = initAction.aCamera;
           this.aUpdated = initAction.aUpdated;
           this.aAlpha = initAction.aAlpha;
           this.aBeta = initAction.aBeta;
           this.aZoom = initAction.aZoom;
           this.aFocus = initAction.aFocus;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraAbsolutePositionEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
       /// <summary>
       /// Marked for one-byte marshaling on the getter's return value and the setter's parameter.
       /// </summary>
       public bool aUpdated {[return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set;} = default(bool);
       public double aAlpha {get; set;} = default(double);
       public double aBeta {get; set;} = default(double);
       /// <summary>
       /// Zoom and focus are nullable, unlike aAlpha and aBeta, so either one may carry no value.
       /// </summary>
       public double? aZoom {get; set;}
       public double? aFocus {get; set;}
    }
}
