/*
 * Event data for setting an export marker on a viewer. The constructor takes the viewer channel
 * and the marker from the action and exposes them as settable properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetExportMarkerEventArgs: EventArgs
    {
        private GngMediaChannelID _aViewer;
        public GngMediaChannelID aViewer
        {
            get { return this._aViewer; }
            set { this._aViewer = value; }
        }

        private GngPlcExportMarker _aMarker;
        public GngPlcExportMarker aMarker
        {
            get { return this._aMarker; }
            set { this._aMarker = value; }
        }
    

        public SelroLix_Action_SetExportMarkerEventArgs(SelroLix_Action_SetExportMarker initAction)
        {
            this.aViewer = initAction.aViewer;
            this.aMarker = initAction.aMarker;
            // Keeps the instance reachable until the copies above are done.
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SetExportMarkerEventArgs() { }
    }
}
