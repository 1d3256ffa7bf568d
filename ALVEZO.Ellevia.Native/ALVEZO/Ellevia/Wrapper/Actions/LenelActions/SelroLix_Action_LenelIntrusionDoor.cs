/*
 * Holds one intrusion door action as seven settable properties on a GngAction created with code
 * ac_LenelIntrusionDoor, name "LenelIntrusionDoor", 16 and "Lenel". The constructor stores method,
 * name, ID, panel ID, device ID, mode and hostname unchanged, with no checks. The Int32 fields are
 * non-nullable. If any assignment fails, the base is disposed before the exception propagates.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelIntrusionDoor : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aDeviceID_Private;
        private Int32 aMode_Private;
        /// <summary>
        /// Here hostname is the last field and the last parameter, whereas
        /// SelroLix_Action_LenelIntrusionDoorResponse takes it third. Both strings are positional,
        /// so swapping them compiles without complaint.
        /// </summary>
        private string aHostname_Private;

        public SelroLix_Action_LenelIntrusionDoor(string initMethod, string initName, Int32 initID, Int32 initPanelID, Int32 initDeviceID, Int32 initMode, string initHostname)
            : base(
            SelroLixActionCode.ac_LenelIntrusionDoor,
            "LenelIntrusionDoor",
            16,
            "Lenel"
            )
        {
            // True only after all seven properties have been assigned.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aID = initID;
                aPanelID = initPanelID;
                aDeviceID = initDeviceID;
                aMode = initMode;
                aHostname = initHostname;
                disposeNeeded = true;
            }
            finally
            {
                // A false flag means construction was interrupted. Disposing the base at that
                // point keeps the partly built door action from reaching the caller.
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
        /// The mode is stored as a plain Int32 with no range check, so any value, negative ones
        /// included, is kept.
        /// </summary>
        public Int32 aMode
        {
            get { return aMode_Private; }
            set { aMode_Private = value; }
        }

        public string aHostname
        {
            get { return aHostname_Private; }
            set { aHostname_Private = value; }
        }
    }
}
