/*
 * Holds one intrusion zone action as six settable properties on a GngAction created with code
 * ac_LenelIntrusionZone, name "LenelIntrusionZone", 16 and "Lenel". The constructor writes method,
 * name, hostname, ID, panel ID and device ID through their properties in that order. The Int32
 * fields are non-nullable. If an assignment throws, the base is disposed before the exception
 * propagates.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelIntrusionZone : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aDeviceID_Private;

        /// <summary>
        /// Every argument is stored as is; null or empty strings and 0 or negative IDs are all
        /// accepted.
        /// </summary>
        public SelroLix_Action_LenelIntrusionZone(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initDeviceID)
            : base(
            SelroLixActionCode.ac_LenelIntrusionZone,
            "LenelIntrusionZone",
            16,
            "Lenel"
            )
        {
            // Stays false until the sixth assignment completes.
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
                // With the flag still false, construction failed partway. Dispose(true) on the
                // base runs before the exception leaves, so the caller gets the exception instead
                // of an incomplete zone action.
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
        /// The device ID is kept next to the panel ID with no cross-check between the two.
        /// </summary>
        public Int32 aDeviceID
        {
            get { return aDeviceID_Private; }
            set { aDeviceID_Private = value; }
        }
    }
}
