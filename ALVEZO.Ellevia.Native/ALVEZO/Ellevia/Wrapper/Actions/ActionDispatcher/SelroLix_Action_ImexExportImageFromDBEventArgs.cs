using System;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_ImexExportImageFromDBEventArgs
    ///</summary>
    public class SelroLix_Action_ImexExportImageFromDBEventArgs : System.EventArgs
    {
        private GngMediaChannelID _aChannel;
        private GngResourceID _aDestination;
        private string _aFilePath;
        /// <summary>
        /// Null picture time means the action gave no time for the stored image.
        /// </summary>
        private DateTimeOffset? _aPictureTime;


        ///<summary>
        ///EventArgs for SelroLix_Action_ImexExportImageFromDB
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_ImexExportImageFromDBEventArgs(SelroLix_Action_ImexExportImageFromDB initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            aDestination = initAction.aDestination;
            aFilePath = initAction.aFilePath;
            aPictureTime = initAction.aPictureTime;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_ImexExportImageFromDB
        ///</summary>
        private SelroLix_Action_ImexExportImageFromDBEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_ImexExportImageFromDB.
        ///</summary>
        public GngMediaChannelID aChannel
        {
            get
            {
                return _aChannel;
            }
            set
            {
                _aChannel = value;
            }
        }


        ///<summary>
        ///The aDestination parameter of SelroLix_Action_ImexExportImageFromDB.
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
        ///The aFilePath parameter of SelroLix_Action_ImexExportImageFromDB.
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


        ///<summary>
        ///The aPictureTime parameter of SelroLix_Action_ImexExportImageFromDB.
        ///</summary>
        public DateTimeOffset? aPictureTime
        {
            get
            {
                return _aPictureTime;
            }
            set
            {
                _aPictureTime = value;
            }
        }
    }
}
