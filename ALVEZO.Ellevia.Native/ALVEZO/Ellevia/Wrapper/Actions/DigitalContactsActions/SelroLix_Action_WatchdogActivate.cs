/*
 * Wraps a watchdog activation as an action with no fields of its own, only the fixed code, name,
 * category number 4 and "DigitalContacts" label given to the base. FromNativeAction builds one
 * from a native action pointer.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// watchdog activated
    /// </summary>
    public class SelroLix_Action_WatchdogActivate : GngAction
    {
        public SelroLix_Action_WatchdogActivate()
                : base(SelroLixActionCode.ac_WatchdogActivate, "WatchdogActivate", 4, "DigitalContacts") 
        {
        }


        /// <summary>
        /// PLC implementation use only.
        /// </summary>
        public static unsafe SelroLix_Action_WatchdogActivate FromNativeAction(GngPLC.CGngAction *nativeAction)
        {
            // When the native decode call returns false, nothing is built and the method returns
            // null, so callers must check for null.
            if (NativeGngAction.GngAct_DecodeWatchdogActivate(nativeAction))
            {
                SelroLix_Action_WatchdogActivate action = new SelroLix_Action_WatchdogActivate();
                // Properties copied from the native action are the only data this action carries
                // beyond its fixed base values.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    } //  End of class SelroLix_Action_WatchdogActivate
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DigitalContactsActions
