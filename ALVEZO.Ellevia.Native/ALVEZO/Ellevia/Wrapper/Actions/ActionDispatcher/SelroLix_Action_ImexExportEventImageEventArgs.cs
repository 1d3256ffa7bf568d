using System;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_ImexExportEventImageEventArgs
    ///</summary>
    public class SelroLix_Action_ImexExportEventImageEventArgs : System.EventArgs
    {
        /// <summary>
        /// The event ID is long and non-nullable, so 0 is a possible value, not an absent one.
        /// </summary>
        private long _aEventID;
        private GngEventTypeID _aTypeID;
        private GngResourceID _aDestination;
        private string _aFilePath;


        ///<summary>
        ///EventArgs for SelroLix_Action_ImexExportEventImage
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_ImexExportEventImageEventArgs(SelroLix_Action_ImexExportEventImage initAction)
        {
            // A null initAction throws NullReferenceException here.
            aEventID = initAction.aEventID;
            aTypeID = initAction.aTypeID;
            aDestination = initAction.aDestination;
            aFilePath = initAction.aFilePath;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_ImexExportEventImage
        ///</summary>
        private SelroLix_Action_ImexExportEventImageEventArgs()
        {        
        }

        ///<summary>
        ///The aEventID parameter of SelroLix_Action_ImexExportEventImage.
        ///</summary>
        public long aEventID
        {
            get
            {
                return _aEventID;
            }
            set
            {
                _aEventID = value;
            }
        }


        ///<summary>
        ///The aTypeID parameter of SelroLix_Action_ImexExportEventImage.
        ///</summary>
        public GngEventTypeID aTypeID
        {
            get
            {
                return _aTypeID;
            }
            set
            {
                _aTypeID = value;
            }
        }


        ///<summary>
        ///The aDestination parameter of SelroLix_Action_ImexExportEventImage.
        ///</summary>
        public GngResourceID aDestination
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
        ///The aFilePath parameter of SelroLix_Action_ImexExportEventImage.
        ///</summary>
        public string aFilePath
        {
            get
            {
                return _aFilePath;
            }
            set
            {
                _aFilePath = value;
            }
        }
    }
}
