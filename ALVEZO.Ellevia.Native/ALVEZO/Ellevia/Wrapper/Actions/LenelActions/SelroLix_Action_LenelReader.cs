/*
 * Holds one reader action as eight settable properties on a GngAction created with code
 * ac_LenelReader, name "LenelReader", 16 and "Lenel". It identifies the device by aReaderID and
 * aPanelID, and carries an Int32 control type, an Int32 type and an Int64 value. The constructor
 * copies each argument through its property in parameter order, and disposes the base if an
 * assignment throws.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelReader : GngAction
    {
        private string aMethod_Private;
        private string aName_Private;
        private string aHostname_Private;
        private Int32 aReaderID_Private;
        private Int32 aPanelID_Private;
        /// <summary>
        /// aControlType and aType are separate Int32 fields. Both are stored as given, with no
        /// check of how they relate to each other or to aValue.
        /// </summary>
        private Int32 aControlType_Private;
        private Int32 aType_Private;
        private Int64 aValue_Private;

        /// <summary>
        /// Parameter order is method, name, hostname, reader ID, panel ID, control type, type and
        /// value. Control type and type are adjacent Int32s, so swapping them compiles silently.
        /// </summary>
        public SelroLix_Action_LenelReader(string initMethod, string initName, string initHostname, Int32 initReaderID, Int32 initPanelID, Int32 initControlType, Int32 initType, Int64 initValue)
            : base(
            SelroLixActionCode.ac_LenelReader,
            "LenelReader",
            16,
            "Lenel"
            )
        {
            // True only after all eight properties have been assigned.
            bool disposeNeeded = false;
            try
            {
                aMethod = initMethod;
                aName = initName;
                aHostname = initHostname;
                aReaderID = initReaderID;
                aPanelID = initPanelID;
                aControlType = initControlType;
                aType = initType;
                aValue = initValue;
                disposeNeeded = true;
            }
            finally
            {
                // An exception during assignment leaves this false. The base is disposed before
                // the exception continues, and a successful run disposes nothing.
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

        public Int32 aControlType
        {
            get { return aControlType_Private; }
            set { aControlType_Private = value; }
        }

        public Int32 aType
        {
            get { return aType_Private; }
            set { aType_Private = value; }
        }

        /// <summary>
        /// Int64, so values above 2,147,483,647 fit. The value is non-nullable and is always stored
        /// as passed.
        /// </summary>
        public Int64 aValue
        {
            get { return aValue_Private; }
            set { aValue_Private = value; }
        }
    }
}
