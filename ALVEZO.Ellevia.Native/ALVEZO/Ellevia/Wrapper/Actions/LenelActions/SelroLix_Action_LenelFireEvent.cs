/*
 * Holds one fire event as eleven settable properties on top of GngAction. The constructor passes
 * the base the action code ac_LenelFireEvent, the name "LenelFireEvent", the fixed number 16 and
 * the string "Lenel", then copies each argument into the property of the same name, in parameter
 * order. Apart from the strings, every field is a nullable value type, so a caller can leave any
 * of them unset by passing null. Nothing here checks, trims or converts a value; what the caller
 * passes is what later readers of the properties get.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelFireEvent : GngAction
    {
        /// <summary>
        /// Each backing field is read and written only through its matching property. The
        /// constructor also assigns through the properties, so any logic later added to a setter
        /// runs during construction too.
        /// </summary>
        private GngLenelEventID? aSubType_Private;
        private string aPanel_Private;
        private string aDevice_Private;
        private Int32? aSecondaryDevice_Private;
        private Int32? aTroubleCode_Private;
        private GngLenelEventType? aType_Private;
        private string aDescription_Private;
        private Int32? aSerialNumber_Private;
        private DateTimeOffset? aTimeStamp_Private;
        private string aCommServerHostName_Private;
        private string aEventText_Private;

        /// <summary>
        /// Arguments map one to one onto properties by name, for example initSubType to aSubType
        /// and initEventText to aEventText. A null nullable argument stays null and gets no
        /// default.
        /// </summary>
        public SelroLix_Action_LenelFireEvent(GngLenelEventID? initSubType, string initPanel, string initDevice, Int32? initSecondaryDevice, Int32? initTroubleCode, GngLenelEventType? initType, string initDescription, Int32? initSerialNumber, DateTimeOffset? initTimeStamp, string initCommServerHostName, string initEventText)
            : base(
            SelroLixActionCode.ac_LenelFireEvent,
            "LenelFireEvent",
            16,
            "Lenel"
            )
        {
            // This flag turns true only after the last assignment has run, so the finally block
            // can tell a finished constructor from one that an exception cut short.
            bool disposeNeeded = false;
            try
            {
                aSubType = initSubType;
                aPanel = initPanel;
                aDevice = initDevice;
                aSecondaryDevice = initSecondaryDevice;
                aTroubleCode = initTroubleCode;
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
                // The flag is still false only if the try block was left early. In that case
                // base.Dispose(true) runs before the exception leaves the constructor, and the
                // caller never receives the partly built action. After a normal run nothing is
                // disposed.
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

        public Int32? aTroubleCode
        {
            get { return aTroubleCode_Private; }
            set { aTroubleCode_Private = value; }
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
        /// DateTimeOffset stores the offset together with the instant. Two stamps for the same
        /// moment taken in different zones compare equal but print different local times.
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
