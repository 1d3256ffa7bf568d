/*
 * Wraps a watchdog trigger as a field-less action with a fixed code, name, category number 4 and
 * "DigitalContacts" label. FromNativeAction converts a native action pointer into it after a
 * successful native decode.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// watchdog triggered
    /// </summary>
    public class SelroLix_Action_WatchdogTrigger : GngAction
    {
        public SelroLix_Action_WatchdogTrigger()
                : base(SelroLixActionCode.ac_WatchdogTrigger, "WatchdogTrigger", 4, "DigitalContacts") 
        {
        }


        /// <summary>
        /// PLC implementation use only.
        /// </summary>
        public static unsafe SelroLix_Action_WatchdogTrigger FromNativeAction(GngPLC.CGngAction *nativeAction)
        {
            // Only a true decode result creates the wrapper. Properties are then taken from the
            // same native pointer.
            if (NativeGngAction.GngAct_DecodeWatchdogTrigger(nativeAction))
            {
                SelroLix_Action_WatchdogTrigger action = new SelroLix_Action_WatchdogTrigger();
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Reached when decoding fails. Callers get null rather than an exception and must test
            // for it.
            return null;
        }
    } //  End of class SelroLix_Action_WatchdogTrigger
} //  End of namespace ALVEZO.Gng.Wrapper.Actions.DigitalContactsActions
