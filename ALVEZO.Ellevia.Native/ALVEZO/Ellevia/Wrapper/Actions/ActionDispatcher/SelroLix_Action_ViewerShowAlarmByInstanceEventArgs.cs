/*
 * Passes a show-alarm-by-instance viewer action to event handlers: the viewer ID, a 64-bit alarm
 * ID and a play mode of type ElleviaPlcViewerAlarmPlayMode rather than the viewer play mode type
 * used by the other viewer args. The public constructor copies all three values from the action;
 * the private one sets only aViewer to a new ElleviaMediaChannelID.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerShowAlarmByInstanceEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerShowAlarmByInstanceEventArgs(SelroLix_Action_ViewerShowAlarmByInstance initAction)
        {
            aViewer = initAction.aViewer;
            // aAlarmID is a non-nullable Int64, so an ID is always present; a value of 0 is passed
            // on like any other.
            aAlarmID = initAction.aAlarmID;
            aPlayMode = initAction.aPlayMode;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerShowAlarmByInstanceEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public Int64 aAlarmID { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }
}
