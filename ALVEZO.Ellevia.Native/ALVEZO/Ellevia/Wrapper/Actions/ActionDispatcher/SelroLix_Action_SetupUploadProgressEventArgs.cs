/*
 * Event data for a setup upload progress action, with two user strings, a host, an int progress
 * value and a date, all copied from the action in the constructor. The progress is stored as
 * given, so no range such as 0 to 100 is enforced here.
 */
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_SetupUploadProgressEventArgs: EventArgs
    {
        private string _aUser1;
        public string aUser1
        {
            get { return this._aUser1; }
            set { this._aUser1 = value; }
        }

        private string _aUser2;
        public string aUser2
        {
            get { return this._aUser2; }
            set { this._aUser2 = value; }
        }

        private string _aHost;
        public string aHost
        {
            get { return this._aHost; }
            set { this._aHost = value; }
        }

        private int _aProgress;
        public int aProgress
        {
            get { return this._aProgress; }
            set { this._aProgress = value; }
        }

        private DateTimeOffset _aDate;
        public DateTimeOffset aDate
        {
            get { return this._aDate; }
            set { this._aDate = value; }
        }
    

        /// <summary>
        /// Copies the five fields in declaration order. aUser1 and aUser2 are separate strings and
        /// are never compared or merged.
        /// </summary>
        public SelroLix_Action_SetupUploadProgressEventArgs(SelroLix_Action_SetupUploadProgress initAction)
        {
            this.aUser1 = initAction.aUser1;
            this.aUser2 = initAction.aUser2;
            this.aHost = initAction.aHost;
            this.aProgress = initAction.aProgress;
            this.aDate = initAction.aDate;
            GC.KeepAlive(this);
        }
        private SelroLix_Action_SetupUploadProgressEventArgs() { }
    }
}
