/*
 * Event data for a control action on a named interface, holding the interface name and the control
 * data copied from the action. The private parameterless constructor ties construction to an
 * action.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SkiDataActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SkidataControlEventArgs: EventArgs
    {
        private string _aInterfaceName;
        public string aInterfaceName
        {
            get { return this._aInterfaceName; }
            set { this._aInterfaceName = value; }
        }

        private GngPlcSkidataControl _aData;
        public GngPlcSkidataControl aData
        {
            get { return this._aData; }
            set { this._aData = value; }
        }
    

        public SelroLix_Action_SkidataControlEventArgs(SelroLix_Action_SkidataControl initAction)
        {
            this.aInterfaceName = initAction.aInterfaceName;
            this.aData = initAction.aData;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SkidataControlEventArgs() { }
    }
}
