using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_InfoEventEventArgs
    ///</summary>
    public class SelroLix_Action_InfoEventEventArgs : System.EventArgs
    {
        private long _aEventID;
        private long _aStatus;
        /// <summary>
        /// The foreign key is nullable and is null when the action has none; the note may be null.
        /// </summary>
        private long? _aForeignKey;
        private string _aNote;


        ///<summary>
        ///EventArgs for SelroLix_Action_InfoEvent
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_InfoEventEventArgs(SelroLix_Action_InfoEvent initAction)
        {
            // A null initAction throws NullReferenceException here.
            aEventID = initAction.aEventID;
            aStatus = initAction.aStatus;
            aForeignKey = initAction.aForeignKey;
            aNote = initAction.aNote;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_InfoEvent
        ///</summary>
        private SelroLix_Action_InfoEventEventArgs()
        {        
        }

        ///<summary>
        ///The aEventID parameter of SelroLix_Action_InfoEvent.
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
        ///The aStatus parameter of SelroLix_Action_InfoEvent.
        ///</summary>
        public long aStatus
        {
            get
            {
                return _aStatus;
            }
            set
            {
                _aStatus = value;
            }
        }


        ///<summary>
        ///The aForeignKey parameter of SelroLix_Action_InfoEvent.
        ///</summary>
        public long? aForeignKey
        {
            get
            {
                return _aForeignKey;
            }
            set
            {
                _aForeignKey = value;
            }
        }


        ///<summary>
        ///The aNote parameter of SelroLix_Action_InfoEvent.
        ///</summary>
        public string aNote
        {
            get
            {
                return _aNote;
            }
            set
            {
                _aNote = value;
            }
        }
    }
}
