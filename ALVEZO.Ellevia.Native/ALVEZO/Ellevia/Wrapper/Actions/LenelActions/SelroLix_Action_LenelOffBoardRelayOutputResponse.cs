/*
 * Holds one off-board relay output response as seven settable properties on a GngAction made with
 * code ac_LenelOffBoardRelayOutputResponse, name "LenelOffBoardRelayOutputResponse", 16 and
 * "Lenel". It repeats the six values of SelroLix_Action_LenelOffBoardRelayOutput in the same order
 * and adds an Int64 aStatus. Every argument is stored unchanged, and the base is disposed if any
 * assignment throws during construction.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelOffBoardRelayOutputResponse : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aDeviceID_Private;
        private Int64 aStatus_Private;

        /// <summary>
        /// The first six parameters match SelroLix_Action_LenelOffBoardRelayOutput, and status is
        /// last.
        /// </summary>
        public SelroLix_Action_LenelOffBoardRelayOutputResponse(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID, Int64 initStatus)
            : base(
            SelroLixActionCode.ac_LenelOffBoardRelayOutputResponse,
            "LenelOffBoardRelayOutputResponse",
            16,
            "Lenel"
            )
        {
            // Set to true after all seven assignments; read by the finally block below.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aHostname = initHostname;
                aID = initID;
                aPanelID = initPanelID;
                aDeviceID = initDeviceID;
                aStatus = initStatus;
                disposeNeeded = true;
            }
            finally
            {
                // If the flag is still false, an exception stopped construction. The base is
                // disposed before that exception propagates, so the caller does not receive an
                // incomplete response.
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

        public Int32 aDeviceID
        {
            get { return aDeviceID_Private; }
            set { aDeviceID_Private = value; }
        }

        /// <summary>
        /// Holds the status as a raw Int64 with no interpretation; 0 is stored like any other
        /// value.
        /// </summary>
        public Int64 aStatus
        {
            get { return aStatus_Private; }
            set { aStatus_Private = value; }
        }
    }
}
