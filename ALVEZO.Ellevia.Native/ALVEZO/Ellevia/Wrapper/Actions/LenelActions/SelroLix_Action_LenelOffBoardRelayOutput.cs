/*
 * Holds one off-board relay output action as six settable properties on a GngAction created with
 * code ac_LenelOffBoardRelayOutput, name "LenelOffBoardRelayOutput", 16 and "Lenel". Its fields
 * and parameter order match the intrusion zone classes. The constructor writes each argument
 * through its property without checks, and disposes the base if an assignment throws before the
 * end.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelOffBoardRelayOutput : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aDeviceID_Private;

        /// <summary>
        /// Takes method, name, hostname, ID, panel ID and device ID in that order. Strings may be
        /// null and integers may be any Int32.
        /// </summary>
        public SelroLix_Action_LenelOffBoardRelayOutput(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID)
            : base(
            SelroLixActionCode.ac_LenelOffBoardRelayOutput,
            "LenelOffBoardRelayOutput",
            16,
            "Lenel"
            )
        {
            // Marks that the constructor reached the end of its assignments.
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
                // Only an interrupted constructor leaves this false. The base is then disposed
                // with Dispose(true), and the exception carries on to the caller.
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
        /// A non-nullable Int32 device ID, stored alongside the panel ID without validation.
        /// </summary>
        public Int32 aDeviceID
        {
            get { return aDeviceID_Private; }
            set { aDeviceID_Private = value; }
        }
    }
}
