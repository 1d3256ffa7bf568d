/*
 * Passes a viewer's export-picture request to event handlers as an EventArgs carrying the viewer
 * ID and a target file path. The public constructor reads both from the action object; the private
 * one sets only aViewer to a new ElleviaMediaChannelID and leaves aFilePath null.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    using System;

    //--------------------------------------------------------------------//

    public class SelroLix_Action_ViewerExportPictureEventArgs
        : EventArgs
    {
        //--------------------------------------------------------------------//
        // constructors

        public SelroLix_Action_ViewerExportPictureEventArgs(SelroLix_Action_ViewerExportPicture initAction)
        {
            aViewer = initAction.aViewer;
            // The path string is taken as given, with no check here for null, empty or invalid
            // paths.
            aFilePath = initAction.aFilePath;

            GC.KeepAlive(this);
        }

        //--------------------------------------------------------------------//
        //

        private SelroLix_Action_ViewerExportPictureEventArgs()
        {
            // Zielvariable wurde niemals zugewiesen.
            aViewer = new ElleviaMediaChannelID();
        }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public ElleviaMediaChannelID aViewer { get; set; }

        //--------------------------------------------------------------------//
        // called by reflection in ActionDispatcher!

        public String aFilePath { get; set; }
    }
}
