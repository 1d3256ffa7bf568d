using System;
using ALVEZO.Ellevia.Wrapper.Base;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Event action for FRC notification.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_FRCNotification"/>.<br />
    /// </summary>
    public class SelroLix_Action_FRCNotification : GngAction
    {
        private GngPlcFRCNotification aNotification_;
        /// <summary>
        /// Stays null when the notification type carries no parameter; for the login and access
        /// notifications it holds a channel ID.
        /// </summary>
        private int? aParam_;
        private string aDescription_;
        private string aXMLInfo_;

        /// <summary>
        /// Constructor stores the decoded fields only. The base call fixes the action code, name,
        /// zero as the third argument and the "System" category for every instance of this type.
        /// </summary>
        public SelroLix_Action_FRCNotification(GngPlcFRCNotification initNotification, int? initParam, string initDescription, string initXMLInfo) : base(SelroLixActionCode.ac_FRCNotification, "FRCNotification", 0u, "System")
        {
            try
            {
                aNotification_ = initNotification;
                aParam_ = initParam;
                aDescription_ = initDescription;
                aXMLInfo_ = initXMLInfo;
            }
            catch
            {
                // If field setup throws, the partly built action is disposed before the exception
                // is rethrown, so a failed constructor does not leave base resources open.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// System errors regarding external recording servers.
        /// </summary>
        public GngPlcFRCNotification aNotification
        {
            get
            {
                return aNotification_;
            }
            set
            {
                aNotification_ = value;
            }
        }

        /// <summary>
        /// Optional parameter depending on notification type or null.<br />
        /// <br />
        /// If <see cref="aNotification"/> is <see cref="GngPlcFRCNotification.fc_RMM_LOGIN_ATTEMPT_OK"/>, <see cref="aNotification"/> is <see cref="GngPlcFRCNotification.fc_RMM_LOGIN_ATTEMPT_REJECTED"/> or <see cref="aNotification"/> is <see cref="GngPlcFRCNotification.fc_RMM_ACCESS_ALLOWED0"/> to <see cref="GngPlcFRCNotification.fc_RMM_ACCESS_ALLOWED9"/> then this parameter contains the channel ID.
        /// </summary>
        public int? aParam
        {
            get
            {
                return aParam_;
            }
            set
            {
                aParam_ = value;
            }
        }

        /// <summary>
        /// Notification description or null.
        /// </summary>
        public string aDescription
        {
            get
            {
                return aDescription_;
            }
            set
            {
                aDescription_ = value;
            }
        }

        /// <summary>
        /// XML document or null.
        /// </summary>
        public string aXMLInfo
        {
            get
            {
                return aXMLInfo_;
            }
            set
            {
                aXMLInfo_ = value;
            }
        }
    }
}
