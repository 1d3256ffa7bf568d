/*
 * Wraps a stretch-mode viewer action as event data, holding the viewer ID and a stretch-mode flag
 * read from the action at construction and exposed through get/set properties.
 */
using ALVEZO.Ellevia.Wrapper.Actions.ViewerActions;
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VCStretchModeEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VCStretchModeEventArgs(SelroLix_Action_VCStretchMode initAction)
        {
            aViewer = initAction.aViewer;
            aStretchMode = initAction.aStretchMode;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_VCStretchModeEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aViewer;
        /// <summary>
        /// This flag and both of its accessors are declared as one-byte booleans for marshaling, so
        /// the value crosses as 0 or 1 in a single byte.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        private bool _aStretchMode;
        #endregion

        #region Properties
        public GngMediaChannelID aViewer
        {
            get { return _aViewer; }
            set { _aViewer = value; }
        }

        public bool aStretchMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _aStretchMode; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _aStretchMode = value; }
        }
        #endregion
    }
}
