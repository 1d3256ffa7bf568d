/*
 * Passes a show-alarm-by-type viewer action to event handlers: the viewer ID, an
 * ElleviaEventTypeID, an optional 64-bit foreign key and an alarm play mode. The public
 * constructor copies all four values from the action. The private constructor gives aViewer and
 * aTypeID new instances of their ID types and leaves the key null.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerShowAlarmByTypeEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerShowAlarmByTypeEventArgs(SelroLix_Action_ViewerShowAlarmByType initAction)
        {
            // A null initAction throws NullReferenceException on this first read.
            aViewer = initAction.aViewer;
            aTypeID = initAction.aTypeID;
            // aForeignKey is Int64? here, so null and a real key are separate cases; handlers must
            // check HasValue, because a key of 0 is a value and does not mean the key is absent.
            aForeignKey = initAction.aForeignKey;
            aPlayMode = initAction.aPlayMode;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerShowAlarmByTypeEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();

            // Zielvariable wurde niemals zugewiesen.
            aTypeID = new ElleviaEventTypeID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaEventTypeID aTypeID { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public Int64? aForeignKey { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }
}
