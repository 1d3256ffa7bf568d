/*
 * Defines an action object that carries a long key, an int and a string under the action code
 * ac_GEMOSalarm, with the name "GEMOSalarm" and the category "System". The constructor passes
 * these fixed values to the GngAction base and then stores the three arguments. Each property
 * reads or overwrites its field with no checks, so a null string or any number is kept, and
 * callers can change the values after construction.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Base;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Event action to send GEMOS alarms.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_GEMOSalarm"/>.<br />
    /// </summary>
    public class SelroLix_Action_GEMOSalarm : GngAction
    {
        private long aGEMOSkey_;
        private int aGEMOSint_;
        private string aGEMOSstr_;

        public SelroLix_Action_GEMOSalarm(long initGEMOSkey, int initGEMOSint, string initGEMOSstr) : base(SelroLixActionCode.ac_GEMOSalarm, "GEMOSalarm", 0u, "System")
        {
            // If an assignment throws, the catch disposes the half-built action with Dispose(true)
            // and rethrows the same exception, so no partly set object reaches the caller.
            try
            {
                aGEMOSkey_ = initGEMOSkey;
                aGEMOSint_ = initGEMOSint;
                aGEMOSstr_ = initGEMOSstr;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Key.
        /// </summary>
        public long aGEMOSkey
        {
            get
            {
                return aGEMOSkey_;
            }
            set
            {
                aGEMOSkey_ = value;
            }
        }

        /// <summary>
        /// Value 1.
        /// </summary>
        public int aGEMOSint
        {
            get
            {
                return aGEMOSint_;
            }
            set
            {
                aGEMOSint_ = value;
            }
        }

        /// <summary>
        /// Value 2.
        /// </summary>
        public string aGEMOSstr
        {
            get
            {
                return aGEMOSstr_;
            }
            set
            {
                aGEMOSstr_ = value;
            }
        }
    }
}
