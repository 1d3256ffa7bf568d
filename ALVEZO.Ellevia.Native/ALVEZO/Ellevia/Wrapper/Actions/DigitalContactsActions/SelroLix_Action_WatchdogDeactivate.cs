/*
 * Wraps a watchdog deactivation as a parameterless action whose base gets a fixed code, name,
 * category number 4 and the "DigitalContacts" label. FromNativeAction turns a native action
 * pointer into this wrapper only when the native decode call succeeds.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// watchdog deactivated
    /// </summary>
    public class SelroLix_Action_WatchdogDeactivate : GngAction
    {
        public SelroLix_Action_WatchdogDeactivate()
                : base(SelroLixActionCode.ac_WatchdogDeactivate, "WatchdogDeactivate", 4, "DigitalContacts") 
        {
        }


        /// <summary>
        /// PLC implementation use only.
        /// </summary>
        public static unsafe SelroLix_Action_WatchdogDeactivate FromNativeAction(GngPLC.CGngAction *nativeAction)
        {
            // The decode result decides the outcome: true yields a new wrapper, false yields null.
            if (NativeGngAction.GngAct_DecodeWatchdogDeactivate(nativeAction))
            {
                SelroLix_Action_WatchdogDeactivate action = new SelroLix_Action_WatchdogDeactivate();
                // Since the class declares no fields, this copy from the native action is its only
                // per-event data.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    } //  End of class SelroLix_Action_WatchdogDeactivate
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DigitalContactsActions
