/*
 * Holds one intrusion zone output action as six settable properties on a GngAction made with code
 * ac_LenelIntrusionZoneOutput, name "LenelIntrusionZoneOutput", 16 and "Lenel". Its fields and
 * parameter order are identical to SelroLix_Action_LenelIntrusionZone; only the action code and
 * name passed to the base tell the two apart. The constructor copies each argument unchanged and
 * disposes the base if an assignment fails.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelIntrusionZoneOutput : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aDeviceID_Private;

        /// <summary>
        /// Arguments are method, name, hostname, ID, panel ID and device ID. Because the type
        /// matches the intrusion zone class field for field, passing the wrong class still
        /// compiles.
        /// </summary>
        public SelroLix_Action_LenelIntrusionZoneOutput(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID)
            : base(
            SelroLixActionCode.ac_LenelIntrusionZoneOutput,
            "LenelIntrusionZoneOutput",
            16,
            "Lenel"
            )
        {
            // Becomes true only after every property has been set.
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
                // On an interrupted constructor, the base is disposed with Dispose(true) before
                // the exception propagates. A finished constructor skips this.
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
        /// A non-nullable Int32, so a device ID is always present. Passing 0 stores 0.
        /// </summary>
        public Int32 aDeviceID
        {
            get { return aDeviceID_Private; }
            set { aDeviceID_Private = value; }
        }
    }
}
