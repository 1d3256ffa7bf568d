/*
 * Event data for turning a client-side VCA type on or off for a channel; the constructor copies
 * the channel, the type and the enabled flag from the action.
 */
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetClientVCAEventArgs: EventArgs
    {
        private GngMediaChannelID _aChannel;
        public GngMediaChannelID aChannel
        {
            get { return this._aChannel; }
            set { this._aChannel = value; }
        }

        private GngGTectClientVCAType _aClientVCAType;
        public GngGTectClientVCAType aClientVCAType
        {
            get { return this._aClientVCAType; }
            set { this._aClientVCAType = value; }
        }

        private bool _aEnabled;
        public bool aEnabled
        {
            // MarshalAs U1 makes the bool cross to unmanaged code as a single byte, 1 for true and
            // 0 for false, instead of the four-byte default. It applies to both the getter's
            // return value and the setter's parameter.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._aEnabled; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { this._aEnabled = value; }
        }
    

        public SelroLix_Action_SetClientVCAEventArgs(SelroLix_Action_SetClientVCA initAction)
        {
            this.aChannel = initAction.aChannel;
            this.aClientVCAType = initAction.aClientVCAType;
            this.aEnabled = initAction.aEnabled;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SetClientVCAEventArgs() { }
    }
}
