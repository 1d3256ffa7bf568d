using System;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_ImexExportImageFromLiveStreamEventArgs
    ///</summary>
    public class SelroLix_Action_ImexExportImageFromLiveStreamEventArgs : System.EventArgs
    {
        /// <summary>
        /// Unlike the database export args, this carries no picture time.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private GngResourceID _aDestination;
        private string _aFilePath;


        ///<summary>
        ///EventArgs for SelroLix_Action_ImexExportImageFromLiveStream
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_ImexExportImageFromLiveStreamEventArgs(SelroLix_Action_ImexExportImageFromLiveStream initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            aDestination = initAction.aDestination;
            aFilePath = initAction.aFilePath;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_ImexExportImageFromLiveStream
        ///</summary>
        private SelroLix_Action_ImexExportImageFromLiveStreamEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_ImexExportImageFromLiveStream.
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
        ///The aDestination parameter of SelroLix_Action_ImexExportImageFromLiveStream.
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
        ///The aFilePath parameter of SelroLix_Action_ImexExportImageFromLiveStream.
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
