/*
 * Carries one generic event as seven settable properties on a GngAction created with code
 * ac_LenelGenericEvent, name "LenelGenericEvent", the number 16 and "Lenel". Compared with
 * SelroLix_Action_LenelFireEvent, it has aID where that class has aSubType and adds a 64-bit card
 * number. It drops type, trouble code, serial number, host name and event text. Every non-string
 * field is nullable, and the constructor stores each argument unchanged.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelGenericEvent : GngAction
    {
        private GngLenelEventID? aID_Private;
        private string aPanel_Private;
        private string aDevice_Private;
        private Int32? aSecondaryDevice_Private;
        private Int64? aCardNumber_Private;
        private string aDescription_Private;
        private DateTimeOffset? aTimeStamp_Private;

        public SelroLix_Action_LenelGenericEvent(GngLenelEventID? initID, string initPanel, string initDevice, Int32? initSecondaryDevice, Int64? initCardNumber, string initDescription, DateTimeOffset? initTimeStamp)
            : base(
            SelroLixActionCode.ac_LenelGenericEvent,
            "LenelGenericEvent",
            16,
            "Lenel"
            )
        {
            // Set to true only after all seven assignments have completed. It records whether
            // construction ran to the end.
            bool disposeNeeded = false;
            try
            {
                aID = initID;
                aPanel = initPanel;
                aDevice = initDevice;
                aSecondaryDevice = initSecondaryDevice;
                aCardNumber = initCardNumber;
                aDescription = initDescription;
                aTimeStamp = initTimeStamp;
                disposeNeeded = true;
            }
            finally
            {
                // The flag is false only when an assignment threw. In that case the base is
                // disposed with Dispose(true) before the exception propagates, so no half-filled
                // action escapes.
                if (!disposeNeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        public GngLenelEventID? aID
        {
            get { return aID_Private; }
            set { aID_Private = value; }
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
        /// Int64 lets a card number above Int32.MaxValue (2,147,483,647), such as 3,000,000,000, be
        /// stored without overflow. Null means the caller supplied no number.
        /// </summary>
        public Int64? aCardNumber
        {
            get { return aCardNumber_Private; }
            set { aCardNumber_Private = value; }
        }

        public string aDescription
        {
            get { return aDescription_Private; }
            set { aDescription_Private = value; }
        }

        public DateTimeOffset? aTimeStamp
        {
            get { return aTimeStamp_Private; }
            set { aTimeStamp_Private = value; }
        }
    }
}
