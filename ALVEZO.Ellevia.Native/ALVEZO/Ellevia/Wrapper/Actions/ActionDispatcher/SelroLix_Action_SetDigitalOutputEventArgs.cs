/*
 * Event data for a digital output action, pairing the contact channel with the requested output
 * state. Both values are copied from the action during construction, and the private parameterless
 * constructor stops outside code from creating an empty instance.
 */
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetDigitalOutputEventArgs: EventArgs
    {
        private GngMediaChannelID _aContact;
        public GngMediaChannelID aContact
        {
            get { return this._aContact; }
            set { this._aContact = value; }
        }

        private GngDigitalOutputState _aState;
        public GngDigitalOutputState aState
        {
            get { return this._aState; }
            set { this._aState = value; }
        }
    

        public SelroLix_Action_SetDigitalOutputEventArgs(SelroLix_Action_SetDigitalOutput initAction)
        {
            this.aContact = initAction.aContact;
            this.aState = initAction.aState;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SetDigitalOutputEventArgs() { }
    }
}
