/*
 * Holds one reader input 1 response as six settable properties on a GngAction made with code
 * ac_LenelReaderInput1Response, name "LenelReaderInput1Response", 16 and "Lenel". It takes the
 * five values of SelroLix_Action_LenelReaderInput1 in the same order and adds an Int64 aStatus.
 * The constructor stores each argument unchanged and disposes the base if an assignment throws.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelReaderInput1Response : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aReaderID_Private;
        private Int32 aPanelID_Private;
        private Int64 aStatus_Private;

        /// <summary>
        /// The first five parameters line up with SelroLix_Action_LenelReaderInput1, and status
        /// comes last.
        /// </summary>
        public SelroLix_Action_LenelReaderInput1Response(string initMethod, string initName, string initHostname, Int32 initReaderID, Int32 initPanelID, Int64 initStatus)
            : base(
            SelroLixActionCode.ac_LenelReaderInput1Response,
            "LenelReaderInput1Response",
            16,
            "Lenel"
            )
        {
            // Stays false until all six properties have been written.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aHostname = initHostname;
                aReaderID = initReaderID;
                aPanelID = initPanelID;
                aStatus = initStatus;
                disposeNeeded = true;
            }
            finally
            {
                if (!disposeNeeded)
                {
                    // Reached only when construction was interrupted. The base is disposed, then
                    // the exception propagates to the caller.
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

        public Int32 aReaderID
        {
            get { return aReaderID_Private; }
            set { aReaderID_Private = value; }
        }

        public Int32 aPanelID
        {
            get { return aPanelID_Private; }
            set { aPanelID_Private = value; }
        }

        /// <summary>
        /// A raw, non-nullable Int64 status, kept as passed with no interpretation.
        /// </summary>
        public Int64 aStatus
        {
            get { return aStatus_Private; }
            set { aStatus_Private = value; }
        }
    }
}
