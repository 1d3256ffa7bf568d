/*
 * Delivers a play-mode-changed notification to event handlers: the viewer and channel IDs, the
 * play mode, an optional channel time, and the client's host, type and account. The public
 * constructor copies all seven values from the notification action in declaration order. The
 * private constructor sets only the two IDs, to new ElleviaMediaChannelID instances, so the
 * nullable time, the nullable client type and both strings stay null.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerPlayModeChangedEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerPlayModeChangedEventArgs(SelroLix_Action_ViewerPlayModeChanged initAction)
        {
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
            // aChannelTime is DateTimeOffset? here, so it can be null; test HasValue before
            // reading Value, which throws InvalidOperationException when no time is present.
            aChannelTime = initAction.aChannelTime;
            aClientHost = initAction.aClientHost;
            // aClientType is nullable as well, so handlers need a null check before using it.
            aClientType = initAction.aClientType;
            // The account string, like the host, is passed through without any check for null or
            // empty text.
            aClientAccount = initAction.aClientAccount;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerPlayModeChangedEventArgs()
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

        public DateTimeOffset? aChannelTime { get; set; }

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
