/*
 * Event data for setting a system LED to a digital output state. The constructor copies the LED
 * identifier and the state from the action, using the same state type as the digital output event
 * data.
 */
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetLEDEventArgs: EventArgs
    {
        private GngSystemLED _aLED;
        public GngSystemLED aLED
        {
            get { return this._aLED; }
            set { this._aLED = value; }
        }

        private GngDigitalOutputState _aState;
        public GngDigitalOutputState aState
        {
            get { return this._aState; }
            set { this._aState = value; }
        }
    

        public SelroLix_Action_SetLEDEventArgs(SelroLix_Action_SetLED initAction)
        {
            this.aLED = initAction.aLED;
            this.aState = initAction.aState;
        }
        private SelroLix_Action_SetLEDEventArgs() { }
    }
}
