/*
 * Passes a viewer maximize action to event handlers with the viewer ID and a maximize flag. The
 * public constructor reads both from the action; the private one sets only aViewer to a new
 * ElleviaMediaChannelID, so aMaximize is false there.
 */
using System.Runtime.InteropServices;

using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerMaximizeEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerMaximizeEventArgs(SelroLix_Action_ViewerMaximize initAction)
        {
            aViewer = initAction.aViewer;
            // The flag's accessors carry MarshalAs(UnmanagedType.U1), so wherever this property is
            // marshalled the bool travels as a single byte rather than as the four-byte Win32 BOOL
            // default.
            aMaximize = initAction.aMaximize;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerMaximizeEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public Boolean aMaximize { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    }
}
