/*
 * Event data for setting a channel parameter, holding the channel plus three strings for
 * identifier, key and value, all copied from the action by the constructor. The strings are stored
 * as given without trimming or validation, so an empty key or a null value reaches handlers
 * unchanged.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetChannelParameterEventArgs: EventArgs
    {
        private GngMediaChannelID _aChannel;
        public GngMediaChannelID aChannel
        {
            get { return this._aChannel; }
            set { this._aChannel = value; }
        }

        private string _aIdentifier;
        public string aIdentifier
        {
            get { return this._aIdentifier; }
            set { this._aIdentifier = value; }
        }

        private string _aKey;
        public string aKey
        {
            get { return this._aKey; }
            set { this._aKey = value; }
        }

        private string _aValue;
        public string aValue
        {
            get { return this._aValue; }
            set { this._aValue = value; }
        }
    

        /// <summary>
        /// Copies the four fields in declaration order, then keeps this instance reachable to the
        /// end of the call.
        /// </summary>
        public SelroLix_Action_SetChannelParameterEventArgs(SelroLix_Action_SetChannelParameter initAction)
        {
            this.aChannel = initAction.aChannel;
            this.aIdentifier = initAction.aIdentifier;
            this.aKey = initAction.aKey;
            this.aValue = initAction.aValue;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SetChannelParameterEventArgs() { }
    }
}
