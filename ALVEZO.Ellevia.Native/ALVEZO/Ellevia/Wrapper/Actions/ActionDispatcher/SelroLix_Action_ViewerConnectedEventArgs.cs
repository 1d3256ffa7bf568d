/*
 * Delivers a viewer-connected notification to event handlers: the viewer and channel IDs, the play
 * mode, and the client's host, type and account. The public constructor copies all six values from
 * the notification action, in the same order the properties are declared. The private constructor
 * sets only the two IDs to new ElleviaMediaChannelID instances, so the strings and aClientType
 * stay null and aPlayMode keeps its default.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerConnectedEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerConnectedEventArgs(SelroLix_Action_ViewerConnected initAction)
        {
            // A null initAction throws NullReferenceException on this first read, so the
            // constructor never returns a partly filled object.
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
            // Host and account are plain strings passed through without checks, so null or empty
            // text reaches handlers unchanged.
            aClientHost = initAction.aClientHost;
            // aClientType is nullable here, so handlers must test for null before reading its
            // value.
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerConnectedEventArgs()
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

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaPlcViewerPlayMode aPlayMode { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public String aClientHost { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaPlcClientType? aClientType { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public String aClientAccount { get; set; }
    }
}
