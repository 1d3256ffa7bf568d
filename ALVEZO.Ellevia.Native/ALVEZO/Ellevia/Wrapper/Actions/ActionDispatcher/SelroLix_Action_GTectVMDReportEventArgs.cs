using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMDReportEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMDReportEventArgs : System.EventArgs
    {
        /// <summary>
        /// Report text is passed on as a string and may be null or empty; nothing here parses or
        /// checks it.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private string _aReportData;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDReport
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMDReportEventArgs(SelroLix_Action_GTectVMDReport initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            aReportData = initAction.aReportData;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMDReport
        ///</summary>
        private SelroLix_Action_GTectVMDReportEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMDReport.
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
        ///The aReportData parameter of SelroLix_Action_GTectVMDReport.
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
