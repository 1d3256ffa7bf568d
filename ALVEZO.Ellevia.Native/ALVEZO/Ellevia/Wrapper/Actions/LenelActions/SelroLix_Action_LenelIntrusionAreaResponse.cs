/*
 * Holds one intrusion area response as eight settable properties on a GngAction made with code
 * ac_LenelIntrusionAreaResponse, name "LenelIntrusionAreaResponse", 16 and "Lenel". Its fields and
 * parameter order match SelroLix_Action_LenelIntrusionArea, except that the last Int64 is aStatus
 * instead of aArmState. The numeric fields are non-nullable and always hold a value, while the
 * strings are stored as passed, null included.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelIntrusionAreaResponse : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aID_Private;
        private Int32 aPanelID_Private;
        private Int32 aAreaNumber_Private;
        private Int32 aAreaType_Private;
        private Int64 aStatus_Private;

        /// <summary>
        /// The parameter order matches SelroLix_Action_LenelIntrusionArea, so code that builds one
        /// from the other can pass the first seven arguments straight across.
        /// </summary>
        public SelroLix_Action_LenelIntrusionAreaResponse(string initMethod, string initName, string initHostname, Int32 initID, Int32 initPanelID, Int32 initAreaNumber, Int32 initAreaType, Int64 initStatus)
            : base(
            SelroLixActionCode.ac_LenelIntrusionAreaResponse,
            "LenelIntrusionAreaResponse",
            16,
            "Lenel"
            )
        {
            // This flag is true only once every assignment has finished, and it is what the
            // finally block tests.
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
                aStatus = initStatus;
                disposeNeeded = true;
            }
            finally
            {
                // An exception during assignment leaves the flag false. The base is then disposed
                // with Dispose(true) before the exception propagates; after a normal run nothing
                // is disposed here.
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
        /// The status is a raw Int64 kept as given. No value is treated as success or failure here.
        /// </summary>
        public Int64 aStatus
        {
            get { return aStatus_Private; }
            set { aStatus_Private = value; }
        }
    }
}
