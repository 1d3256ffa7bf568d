using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectSceneValidationReportEventArgs
    ///</summary>
    public class SelroLix_Action_GTectSceneValidationReportEventArgs : System.EventArgs
    {
        /// <summary>
        /// Holds the channel and report text taken from the action when the args were built; later
        /// changes to the action are not seen here.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private string _aReportData;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectSceneValidationReport
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectSceneValidationReportEventArgs(SelroLix_Action_GTectSceneValidationReport initAction)
        {
            // The constructor reads initAction without a null check, so a null action throws
            // NullReferenceException before any field is set.
            aChannel = initAction.aChannel;
            aReportData = initAction.aReportData;
            
            // KeepAlive on this only keeps the args object reachable to this point; it has no
            // effect on the action passed in.
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectSceneValidationReport
        ///</summary>
        private SelroLix_Action_GTectSceneValidationReportEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectSceneValidationReport.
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
        ///The aReportData parameter of SelroLix_Action_GTectSceneValidationReport.
        ///</summary>
        public string aReportData
        {
            get
            {
                return _aReportData;
            }
            set
            {
                _aReportData = value;
            }
        }
    }
}
