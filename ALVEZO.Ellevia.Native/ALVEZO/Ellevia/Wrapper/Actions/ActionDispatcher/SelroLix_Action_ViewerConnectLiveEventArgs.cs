/*
 * Hands the viewer and channel IDs of a live-connect action to event handlers as an EventArgs with
 * two settable properties. The public constructor copies both values from the action in one pass;
 * unlike the connect args above, it carries no play mode. The private constructor fills both IDs
 * with new ElleviaMediaChannelID instances.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerConnectLiveEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerConnectLiveEventArgs(SelroLix_Action_ViewerConnectLive initAction)
        {
            // initAction.aViewer is read first, so a null action fails here with
            // NullReferenceException.
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerConnectLiveEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();

            // Zielvariable wurde niemals zugewiesen.
            aChannel = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aChannel { get; set; }
    }
}
