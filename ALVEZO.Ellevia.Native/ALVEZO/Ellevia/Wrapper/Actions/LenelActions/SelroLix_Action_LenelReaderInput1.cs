/*
 * Holds one reader input 1 action as five settable properties on a GngAction created with code
 * ac_LenelReaderInput1, name "LenelReaderInput1", 16 and "Lenel". It carries method, name,
 * hostname, reader ID and panel ID, stored unchanged through their properties. If an assignment
 * throws, the base is disposed before the exception propagates.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelReaderInput1 : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aReaderID_Private;
        private Int32 aPanelID_Private;

        /// <summary>
        /// Strings may be null; reader ID and panel ID are non-nullable Int32s and accept any
        /// value.
        /// </summary>
        public SelroLix_Action_LenelReaderInput1(string initMethod, string initName, string initHostname, Int32 initReaderID, Int32 initPanelID)
            : base(
            SelroLixActionCode.ac_LenelReaderInput1,
            "LenelReaderInput1",
            16,
            "Lenel"
            )
        {
            // Turns true after the fifth assignment, confirming that construction finished.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aHostname = initHostname;
                aReaderID = initReaderID;
                aPanelID = initPanelID;
                disposeNeeded = true;
            }
            finally
            {
                if (!disposeNeeded)
                {
                    // Runs only after an exception. It disposes the base before the exception
                    // leaves the constructor.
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
    }
}
