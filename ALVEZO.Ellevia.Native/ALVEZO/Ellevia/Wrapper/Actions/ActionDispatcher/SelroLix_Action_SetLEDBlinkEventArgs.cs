/*
 * Event data for an LED blink action, holding the system LED and its on and off durations as ints,
 * all copied from the action by the constructor.
 */
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetLEDBlinkEventArgs: EventArgs
    {
        private GngSystemLED _aLED;
        public GngSystemLED aLED
        {
            get { return this._aLED; }
            set { this._aLED = value; }
        }

        private int _aLedTimeOnMs;
        public int aLedTimeOnMs
        {
            get { return this._aLedTimeOnMs; }
            set { this._aLedTimeOnMs = value; }
        }

        private int _aLedTimeOffMs;
        public int aLedTimeOffMs
        {
            get { return this._aLedTimeOffMs; }
            set { this._aLedTimeOffMs = value; }
        }
    

        /// <summary>
        /// An aLedTimeOnMs of 200 with an aLedTimeOffMs of 800 is stored as exactly those two ints;
        /// no check rejects zero or negative durations.
        /// </summary>
        public SelroLix_Action_SetLEDBlinkEventArgs(SelroLix_Action_SetLEDBlink initAction)
        {
            this.aLED = initAction.aLED;
            this.aLedTimeOnMs = initAction.aLedTimeOnMs;
            this.aLedTimeOffMs = initAction.aLedTimeOffMs;
        }
        private SelroLix_Action_SetLEDBlinkEventArgs() { }
    }
}
