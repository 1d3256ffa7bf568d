/*
 * Holds one on-board relay output action as six settable properties on a GngAction created with
 * code ac_LenelOnBoardRelayOutput, name "LenelOnBoardRelayOutput", 16 and "Lenel". Its fields are
 * the same as SelroLix_Action_LenelOffBoardRelayOutput; the action code and name alone set it
 * apart. The constructor copies each argument through its property and disposes the base if an
 * assignment throws.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelOnBoardRelayOutput : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aDeviceID_Private;

        /// <summary>
        /// Parameters are method, name, hostname, ID, panel ID and device ID. The signature is
        /// identical to the off-board class, so the compiler cannot catch a mix-up between them.
        /// </summary>
        public SelroLix_Action_LenelOnBoardRelayOutput(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID)
            : base(
            SelroLixActionCode.ac_LenelOnBoardRelayOutput,
            "LenelOnBoardRelayOutput",
            16,
            "Lenel"
            )
        {
            // Stays false until every property has been assigned.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aHostname = initHostname;
                aID = initID;
                aPanelID = initPanelID;
                aDeviceID = initDeviceID;
                disposeNeeded = true;
            }
            finally
            {
                // A false flag at this point means an exception. Dispose(true) on the base runs
                // first, then the exception continues out of the constructor.
                if (!disposeNeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        public string aMethod
        {
            get { return aMethod_Private; }
            set { aMethod_Private = value; }
        }

        public string aName
        {
            get { return aName_Private; }
            set { aName_Private = value; }
        }

        public string aHostname
        {
            get { return aHostname_Private; }
            set { aHostname_Private = value; }
        }

        public Int32 aID
        {
            get { return aID_Private; }
            set { aID_Private = value; }
        }

        public Int32 aPanelID
        {
            get { return aPanelID_Private; }
            set { aPanelID_Private = value; }
        }

        /// <summary>
        /// A plain Int32 with no null, so every action carries a device ID, even if it is 0.
        /// </summary>
        public Int32 aDeviceID
        {
            get { return aDeviceID_Private; }
            set { aDeviceID_Private = value; }
        }
    }
}
