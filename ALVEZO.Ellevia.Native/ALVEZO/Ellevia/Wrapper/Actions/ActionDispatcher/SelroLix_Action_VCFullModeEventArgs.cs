/*
 * Exposes a full-mode viewer action as event data: the constructor copies the viewer ID, the
 * full-mode flag and the sensitive-area flag from the action, and properties give read and write
 * access to them. Both flags carry one-byte marshaling attributes on the fields and on the
 * property accessors.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCFullModeEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCFullModeEventArgs(SelroLix_Action_VCFullMode initAction)
        {
            aViewer = initAction.aViewer;
            aFullMode = initAction.aFullMode;
            aSensitiveAreaEnabled = initAction.aSensitiveAreaEnabled;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VCFullModeEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        /// <summary>
        /// U1 declares a one-byte representation for this bool wherever it is marshaled, rather
        /// than the four-byte Win32 BOOL used by default.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        private bool _aFullMode;
        [MarshalAs(UnmanagedType.U1)]
        private bool _aSensitiveAreaEnabled;
        #endregion

        #region Properties
        public GngMediaChannelID aViewer
        {
            get { return _aViewer; }
            set { _aViewer = value; }
        }

        public bool aFullMode
        {
            // The return and param attributes apply the same one-byte layout to the getter's
            // result and the setter's value.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _aFullMode; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _aFullMode = value; }
        }

        public bool aSensitiveAreaEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _aSensitiveAreaEnabled; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _aSensitiveAreaEnabled = value; }
        }
        #endregion
    }
}
