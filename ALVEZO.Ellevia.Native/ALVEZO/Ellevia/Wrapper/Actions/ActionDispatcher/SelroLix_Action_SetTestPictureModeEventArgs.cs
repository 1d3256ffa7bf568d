/*
 * Event data for switching a channel's test picture mode, with the channel and a bool mode copied
 * from the action in the constructor.
 */
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetTestPictureModeEventArgs: EventArgs
    {
        private GngMediaChannelID _aChannel;
        public GngMediaChannelID aChannel
        {
            get { return this._aChannel; }
            set { this._aChannel = value; }
        }

        private bool _aMode;
        public bool aMode
        {
            // U1 marshaling passes the flag as one byte when the accessor crosses into unmanaged
            // code, so true and false become 1 and 0.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._aMode; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { this._aMode = value; }
        }
    

        public SelroLix_Action_SetTestPictureModeEventArgs(SelroLix_Action_SetTestPictureMode initAction)
        {
            this.aChannel = initAction.aChannel;
            this.aMode = initAction.aMode;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SetTestPictureModeEventArgs() { }
    }
}
