/*
 * Carries the details of one image export notification as a plain event-arguments object. The
 * public constructor copies each of the nine values from a SelroLix_Action_ImageExportNotification
 * into private backing fields, and read-write properties expose them afterwards. Once construction
 * ends there is no link back to the action, so later reassignments of the action's properties are
 * not seen here, and setting a property here does not change the action. No property validates or
 * converts anything, so values, nulls included, arrive exactly as the action held them.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_ImageExportNotificationEventArgs
    ///</summary>
    public class SelroLix_Action_ImageExportNotificationEventArgs : System.EventArgs
    {
        private string _aUser;
        private string _aDestination;
        private GngPlcImageExportType _aDestinationType;
        /// <summary>
        /// DateTimeOffset is a value type, so this field holds its own time and offset. Unlike
        /// _aTimeEnd it can never be null, and an instance built by the private constructor reads
        /// as default(DateTimeOffset).
        /// </summary>
        private DateTimeOffset _aTimeStamp;
        /// <summary>
        /// Nullable, and a null from the action passes through unchanged, so readers must check
        /// HasValue before using Value.
        /// </summary>
        private DateTimeOffset? _aTimeEnd;
        /// <summary>
        /// The channel list is a single string, stored as given with no splitting or parsing here.
        /// </summary>
        private string _aChannels;
        private string _aClientHost;
        private GngPlcClientType? _aClientType;
        private string _aClientAccount;


        ///<summary>
        ///EventArgs for SelroLix_Action_ImageExportNotification
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_ImageExportNotificationEventArgs(SelroLix_Action_ImageExportNotification initAction)
        {
            // If initAction is null, this first read throws NullReferenceException, so the
            // constructor fails before any field is set.
            aUser = initAction.aUser;
            aDestination = initAction.aDestination;
            aDestinationType = initAction.aDestinationType;
            aTimeStamp = initAction.aTimeStamp;
            aTimeEnd = initAction.aTimeEnd;
            aChannels = initAction.aChannels;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            // The nine assignments go through the public setters rather than the fields, so any
            // check later added to a setter also runs during construction.
            aClientAccount = initAction.aClientAccount;
            
            // GC.KeepAlive only keeps this instance reachable up to this call and changes none of
            // the copied values.
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_ImageExportNotification
        ///</summary>
        private SelroLix_Action_ImageExportNotificationEventArgs()
        {        
        }

        ///<summary>
        ///The aUser parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public string aUser
        {
            // Getters and setters do no checks, so a handler may overwrite any value, and every
            // holder of this same instance then reads the new one.
            get
            {
                return _aUser;
            }
            set
            {
                _aUser = value;
            }
        }


        ///<summary>
        ///The aDestination parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public string aDestination
        {
            get
            {
                return _aDestination;
            }
            set
            {
                _aDestination = value;
            }
        }


        ///<summary>
        ///The aDestinationType parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public GngPlcImageExportType aDestinationType
        {
            get
            {
                return _aDestinationType;
            }
            set
            {
                _aDestinationType = value;
            }
        }


        ///<summary>
        ///The aTimeStamp parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public DateTimeOffset aTimeStamp
        {
            get
            {
                return _aTimeStamp;
            }
            set
            {
                _aTimeStamp = value;
            }
        }


        ///<summary>
        ///The aTimeEnd parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public DateTimeOffset? aTimeEnd
        {
            get
            {
                return _aTimeEnd;
            }
            set
            {
                _aTimeEnd = value;
            }
        }


        ///<summary>
        ///The aChannels parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public string aChannels
        {
            get
            {
                return _aChannels;
            }
            set
            {
                _aChannels = value;
            }
        }


        ///<summary>
        ///The aClientHost parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public string aClientHost
        {
            get
            {
                return _aClientHost;
            }
            set
            {
                _aClientHost = value;
            }
        }


        ///<summary>
        ///The aClientType parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public GngPlcClientType? aClientType
        {
            get
            {
                // Nullable like aTimeEnd, and a null client type is stored and returned unchanged.
                return _aClientType;
            }
            set
            {
                _aClientType = value;
            }
        }


        ///<summary>
        ///The aClientAccount parameter of SelroLix_Action_ImageExportNotification.
        ///</summary>
        public string aClientAccount
        {
            get
            {
                return _aClientAccount;
            }
            set
            {
                // A field added to this class also needs its own assignment in the constructor, or
                // it stays null or default.
                _aClientAccount = value;
            }
        }
    }
}
