/*
 * Carries a show-viewer-text action as event data: the viewer ID and the show-text flag are read
 * from the action in the constructor and exposed through properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCShowViewerTextEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCShowViewerTextEventArgs(SelroLix_Action_VCShowViewerText initAction)
        {
            aViewer = initAction.aViewer;
            aShowText = initAction.aShowText;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VCShowViewerTextEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        /// <summary>
        /// Marshaled as a single byte where it crosses into unmanaged code, instead of the default
        /// four-byte BOOL.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        private bool _aShowText;
        #endregion

        #region Properties
        public GngMediaChannelID aViewer
        {
            get { return _aViewer; }
            set { _aViewer = value; }
        }

        public bool aShowText
        {
            // The getter's return and the setter's parameter use the same one-byte form as the
            // field.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _aShowText; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _aShowText = value; }
        }
        #endregion
    }
}
