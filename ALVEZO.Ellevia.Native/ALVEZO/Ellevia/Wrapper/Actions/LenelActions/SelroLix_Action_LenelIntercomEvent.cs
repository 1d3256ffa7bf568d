/*
 * Holds one intercom event as twelve settable properties on a GngAction built with code
 * ac_LenelIntercomEvent, name "LenelIntercomEvent", 16 and "Lenel". Its fields match
 * SelroLix_Action_LenelFireEvent except that aTroubleCode is replaced by the pair aIntercomData
 * and aLineNumber. The constructor writes each argument to its property in parameter order and
 * keeps nulls as they are. If any assignment throws, the base is disposed before the exception
 * continues.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelIntercomEvent : GngAction
    {
        /// <summary>
        /// All value-type fields here are nullable, so null can be told apart from a real 0. A 0
        /// line number stays distinct from a line number that was never given.
        /// </summary>
        private GngLenelEventID? aSubType_Private;
        private string aPanel_Private;
        private string aDevice_Private;
        private Int32? aSecondaryDevice_Private;
        private Int32? aIntercomData_Private;
        private Int32? aLineNumber_Private;
        private GngLenelEventType? aType_Private;
        private string aDescription_Private;
        private Int32? aSerialNumber_Private;
        private DateTimeOffset? aTimeStamp_Private;
        private string aCommServerHostName_Private;
        private string aEventText_Private;

        /// <summary>
        /// Twelve arguments, in the same order as the properties that follow. When adding a field,
        /// the parameter, the assignment and the property must all be added together, or the new
        /// property is left at its default.
        /// </summary>
        public SelroLix_Action_LenelIntercomEvent(GngLenelEventID? initSubType, string initPanel, string initDevice, Int32? initSecondaryDevice, Int32? initIntercomData, Int32? initLineNumber, GngLenelEventType? initType, string initDescription, Int32? initSerialNumber, DateTimeOffset? initTimeStamp, string initCommServerHostName, string initEventText)
            : base(
            SelroLixActionCode.ac_LenelIntercomEvent,
            "LenelIntercomEvent",
            16,
            "Lenel"
            )
        {
            // Marks a complete construction. It is false until the twelfth assignment has run.
            bool disposeNeeded = false;
            try
            {
                // Assignments go through the properties rather than straight to the backing
                // fields, so setter logic applies here as well.
                aSubType = initSubType;
                aPanel = initPanel;
                aDevice = initDevice;
                aSecondaryDevice = initSecondaryDevice;
                aIntercomData = initIntercomData;
                aLineNumber = initLineNumber;
                aType = initType;
                aDescription = initDescription;
                aSerialNumber = initSerialNumber;
                aTimeStamp = initTimeStamp;
                aCommServerHostName = initCommServerHostName;
                aEventText = initEventText;
                disposeNeeded = true;
            }
            finally
            {
                // Reached with the flag still false only on an exception. The object is then
                // disposed through GngAction with Dispose(true) before the exception propagates;
                // on success the object is returned as is.
                if (!disposeNeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngLenelEventID? aSubType
        {
            get { return aSubType_Private; }
            set { aSubType_Private = value; }
        }

        public string aPanel
        {
            get { return aPanel_Private; }
            set { aPanel_Private = value; }
        }

        public string aDevice
        {
            get { return aDevice_Private; }
            set { aDevice_Private = value; }
        }

        public Int32? aSecondaryDevice
        {
            get { return aSecondaryDevice_Private; }
            set { aSecondaryDevice_Private = value; }
        }

        /// <summary>
        /// Stored as a raw nullable Int32 with no decoding; any interpretation of the bits happens
        /// wherever the value is read.
        /// </summary>
        public Int32? aIntercomData
        {
            get { return aIntercomData_Private; }
            set { aIntercomData_Private = value; }
        }

        public Int32? aLineNumber
        {
            get { return aLineNumber_Private; }
            set { aLineNumber_Private = value; }
        }

        public GngLenelEventType? aType
        {
            get { return aType_Private; }
            set { aType_Private = value; }
        }

        public string aDescription
        {
            get { return aDescription_Private; }
            set { aDescription_Private = value; }
        }

        public Int32? aSerialNumber
        {
            get { return aSerialNumber_Private; }
            set { aSerialNumber_Private = value; }
        }

        /// <summary>
        /// Null when no time was supplied. A supplied value keeps its offset, so the original local
        /// time can still be read back.
        /// </summary>
        public DateTimeOffset? aTimeStamp
        {
            get { return aTimeStamp_Private; }
            set { aTimeStamp_Private = value; }
        }

        public string aCommServerHostName
        {
            get { return aCommServerHostName_Private; }
            set { aCommServerHostName_Private = value; }
        }

        public string aEventText
        {
            get { return aEventText_Private; }
            set { aEventText_Private = value; }
        }
    }
}
