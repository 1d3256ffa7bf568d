using System;
using ALVEZO.Ellevia.Wrapper.Actions.VCAActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_GTectVMXReportEventArgs
    ///</summary>
    public class SelroLix_Action_GTectVMXReportEventArgs : System.EventArgs
    {
        /// <summary>
        /// Report text is passed on unparsed and may be null.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private string _aReportData;


        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMXReport
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_GTectVMXReportEventArgs(SelroLix_Action_GTectVMXReport initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            aReportData = initAction.aReportData;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_GTectVMXReport
        ///</summary>
        private SelroLix_Action_GTectVMXReportEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_GTectVMXReport.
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
        ///The aReportData parameter of SelroLix_Action_GTectVMXReport.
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
