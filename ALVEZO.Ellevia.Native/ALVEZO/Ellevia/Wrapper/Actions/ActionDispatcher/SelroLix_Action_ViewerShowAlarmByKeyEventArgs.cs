/*
 * Passes a show-alarm-by-key viewer action to event handlers with the viewer ID, a 64-bit foreign
 * key and an ElleviaPlcViewerAlarmPlayMode. The public constructor reads the three values from the
 * action in declaration order. The private one sets only aViewer, to a new ElleviaMediaChannelID,
 * so the key stays 0.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerShowAlarmByKeyEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerShowAlarmByKeyEventArgs(SelroLix_Action_ViewerShowAlarmByKey initAction)
        {
            aViewer = initAction.aViewer;
            // Here the key is a non-nullable Int64, unlike the nullable key in the alarm-by-type
            // args, so handlers always receive a number.
            aForeignKey = initAction.aForeignKey;
            aPlayMode = initAction.aPlayMode;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerShowAlarmByKeyEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public Int64 aForeignKey { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }
}
