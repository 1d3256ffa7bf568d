/*
 * Wraps a timestamp and one string of raw data in a GngAction created with code ac_LenelRawData,
 * name "LenelRawData", 16 and "Lenel". The string is stored exactly as given, with no parsing. The
 * constructor disposes the base if either assignment throws.
 */
using System;

using ALVEZO.Ellevia.Event;
using static ALVEZO.Ellevia.Event.SelroLixEventBuilder;
using static ALVEZO.Ellevia.Event.SelroLixEventExtraValueBuilder;
using ALVEZO.Ellevia.Broker;
using ALVEZO.Ellevia.TextTable;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
    public class SelroLix_Action_LenelRawData : GngAction
    {
        /// <summary>
        /// Non-nullable, so a timestamp is always present; if a caller passes
        /// default(DateTimeOffset), that default value is stored.
        /// </summary>
        private DateTimeOffset aTimeStamp_Private;
        private string aLenelData_Private;

        public SelroLix_Action_LenelRawData(DateTimeOffset initTimeStamp, string initLenelData)
            : base(
            SelroLixActionCode.ac_LenelRawData,
            "LenelRawData",
            16,
            "Lenel"
            )
        {
            bool disposeNeeded = false;
            try
            {
                aTimeStamp = initTimeStamp;
                aLenelData = initLenelData;
                // Set only after both assignments, so the finally block can detect an interrupted
                // constructor.
                disposeNeeded = true;
            }
            finally
            {
                if (!disposeNeeded)
                {
                    // Disposes the base before the exception propagates when construction did not
                    // finish.
                    base.Dispose(true);
                }
            }
        }

        public DateTimeOffset aTimeStamp
        {
            get { return aTimeStamp_Private; }
            set { aTimeStamp_Private = value; }
        }

        /// <summary>
        /// Null or empty text is kept unchanged.
        /// </summary>
        public string aLenelData
        {
            get { return aLenelData_Private; }
            set { aLenelData_Private = value; }
        }
    }
}
