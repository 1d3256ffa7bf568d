/*
 * Delivers a selection-changed notification to event handlers with the viewer and channel IDs, the
 * play mode, and the client's host, type and account. It holds the same six values as the
 * viewer-connected args, and its public constructor copies them from the notification action in
 * the same order. The private constructor sets only the two IDs to new ElleviaMediaChannelID
 * instances; the strings and the nullable client type stay null, and aPlayMode keeps its default.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerSelectionChangedEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerSelectionChangedEventArgs(SelroLix_Action_ViewerSelectionChanged initAction)
        {
            // A null initAction throws NullReferenceException here, before any property is
            // assigned.
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
            aClientHost = initAction.aClientHost;
            // aClientType is nullable, so handlers must test for null before reading it.
            aClientType = initAction.aClientType;
            // The account text is passed on unchanged, with no check for null or empty values.
            aClientAccount = initAction.aClientAccount;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerSelectionChangedEventArgs()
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
