/*
 * Holds one intrusion area action as eight settable properties on a GngAction created with code
 * ac_LenelIntrusionArea, name "LenelIntrusionArea", 16 and "Lenel". Unlike the event classes, the
 * numeric fields are plain Int32 and Int64, so every one must be supplied and 0 cannot be told
 * apart from an absent value. The strings aMethod, aName and aHostname may still be null or empty,
 * and nothing checks them.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelIntrusionArea : GngAction
    {
        /// <summary>
        /// String fields accept null and empty text unchanged. The Int32 and Int64 fields always
        /// hold a number, which is 0 if a caller deliberately passes 0.
        /// </summary>
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aAreaNumber_Private;
        private Int32 aAreaType_Private;
        private Int64 aArmState_Private;

        /// <summary>
        /// The argument order is method, name, hostname, ID, panel ID, area number, area type and
        /// arm state, matching the assignments below.
        /// </summary>
        public SelroLix_Action_LenelIntrusionArea(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initAreaNumber, Int32 initAreaType, Int64 initArmState)
            : base(
            SelroLixActionCode.ac_LenelIntrusionArea,
            "LenelIntrusionArea",
            16,
            "Lenel"
            )
        {
            // The flag becomes true once all eight properties are set.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aHostname = initHostname;
                aID = initID;
                aPanelID = initPanelID;
                aAreaNumber = initAreaNumber;
                aAreaType = initAreaType;
                aArmState = initArmState;
                disposeNeeded = true;
            }
            finally
            {
                // The flag is false only if an assignment threw. In that case the base is disposed
                // before the exception leaves, so the caller never sees a partly initialised area
                // action.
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

        public Int32 aAreaNumber
        {
            get { return aAreaNumber_Private; }
            set { aAreaNumber_Private = value; }
        }

        public Int32 aAreaType
        {
            get { return aAreaType_Private; }
            set { aAreaType_Private = value; }
        }

        /// <summary>
        /// Int64 gives arm state a range up to 9,223,372,036,854,775,807. The value is stored as
        /// given, with no check against any set of known states.
        /// </summary>
        public Int64 aArmState
        {
            get { return aArmState_Private; }
            set { aArmState_Private = value; }
        }
    }
}
