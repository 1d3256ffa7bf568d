/*
 * Carries an area zoom request to handlers, copied from a SelroLix_Action_CameraAreaZoom action.
 * It holds a camera channel, a double point aX and aY, a zoom direction, and two pairs of int
 * sizes.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_CameraAreaZoom
    /// </summary>
    public class SelroLix_Action_CameraAreaZoomEventArgs : EventArgs
    {
       public SelroLix_Action_CameraAreaZoomEventArgs(SelroLix_Action_CameraAreaZoom initAction)
       {
           this.aCamera = initAction.aCamera;
           this.aX = initAction.aX;
           this.aY = initAction.aY;
           this.aZoomDirection = initAction.aZoomDirection;
           // The rectangle sizes, aWidth and aHeight are copied unchanged. No conversion happens
           // here between the double point and these int sizes.
           this.aRectangleWidth = initAction.aRectangleWidth;
           this.aRectangleHeight = initAction.aRectangleHeight;
           this.aWidth = initAction.aWidth;
           this.aHeight = initAction.aHeight;
           GC.KeepAlive(this);
       }

       private SelroLix_Action_CameraAreaZoomEventArgs()
       {
       }

       public ElleviaMediaChannelID aCamera {get; set;}
       public double aX {get; set;} = default(double);
       public double aY {get; set;} = default(double);
       /// <summary>
       /// default(ElleviaZoomDirection) is the enum value 0, which only an instance from the
       /// private constructor keeps.
       /// </summary>
       public ElleviaZoomDirection aZoomDirection {get; set;} = default(ElleviaZoomDirection);
       public int aRectangleWidth {get; set;} = default(int);
       public int aRectangleHeight {get; set;} = default(int);
       public int aWidth {get; set;} = default(int);
       public int aHeight {get; set;} = default(int);
    }
}
