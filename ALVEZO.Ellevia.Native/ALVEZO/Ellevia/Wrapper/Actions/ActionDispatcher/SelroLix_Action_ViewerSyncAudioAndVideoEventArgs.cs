/*
 * Passes a sync-audio-and-video viewer action to event handlers with the viewer ID and an enable
 * flag. The public constructor reads both from the action; the private one sets only aViewer to a
 * new ElleviaMediaChannelID, so aEnableSync is false.
 */
using System.Runtime.InteropServices;

using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerSyncAudioAndVideoEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerSyncAudioAndVideoEventArgs(SelroLix_Action_ViewerSyncAudioAndVideo initAction)
        {
            aViewer = initAction.aViewer;
            // The flag's accessors are marked MarshalAs(UnmanagedType.U1), so when marshalled the
            // bool is one byte: 0 for false and 1 for true.
            aEnableSync = initAction.aEnableSync;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerSyncAudioAndVideoEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public Boolean aEnableSync { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    }
}
