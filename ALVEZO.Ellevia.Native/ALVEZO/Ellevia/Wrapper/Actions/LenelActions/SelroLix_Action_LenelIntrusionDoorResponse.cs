/*
 * Holds one intrusion door response as eight settable properties on a GngAction made with code
 * ac_LenelIntrusionDoorResponse, name "LenelIntrusionDoorResponse", 16 and "Lenel". It carries the
 * same values as SelroLix_Action_LenelIntrusionDoor plus an Int64 aStatus, but takes hostname
 * third rather than last. The constructor copies each argument into its property, and disposes the
 * base if an assignment throws.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelIntrusionDoorResponse : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aDeviceID_Private;
        private Int32 aMode_Private;
        private Int64 aStatus_Private;

        /// <summary>
        /// The order is method, name, hostname, ID, panel ID, device ID, mode and status. This
        /// differs from the door action, where hostname comes last, so check positions when mapping
        /// one to the other.
        /// </summary>
        public SelroLix_Action_LenelIntrusionDoorResponse(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID, Int32 initMode, Int64 initStatus)
            : base(
            SelroLixActionCode.ac_LenelIntrusionDoorResponse,
            "LenelIntrusionDoorResponse",
            16,
            "Lenel"
            )
        {
            // Records whether the constructor got past the final assignment.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aHostname = initHostname;
                aID = initID;
                aPanelID = initPanelID;
                aDeviceID = initDeviceID;
                aMode = initMode;
                aStatus = initStatus;
                disposeNeeded = true;
            }
            finally
            {
                // Only an exception thrown inside the try block leaves the flag false. The object
                // is then disposed through the base before the exception continues, and nothing is
                // disposed on success.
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

        public Int32 aMode
        {
            get { return aMode_Private; }
            set { aMode_Private = value; }
        }

        /// <summary>
        /// A raw Int64 status, stored without interpretation. The numeric fields are non-nullable,
        /// so 0 here is a value that was actually passed.
        /// </summary>
        public Int64 aStatus
        {
            get { return aStatus_Private; }
            set { aStatus_Private = value; }
        }
    }
}
