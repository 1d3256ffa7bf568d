/*
 * Turns a video-source-changed action into event data. The constructor reads the channel ID,
 * signal norm, signal type and interlace type from the action. Each is then exposed through a
 * property with a public getter and setter, and the three signal values are not checked against
 * one another.
 */
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VideoSourceChangedEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VideoSourceChangedEventArgs(SelroLix_Action_VideoSourceChanged initAction)
        {
            aChannel = initAction.aChannel;
            // Each enum value is copied as is, including values that match none of the enum's
            // named members, since C# enums allow any value of their underlying type.
            aSignalNorm = initAction.aSignalNorm;
            aSignalType = initAction.aSignalType;
            aInterlaceType = initAction.aInterlaceType;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so no instance can be made elsewhere with the three signal values left at their
        /// defaults.
        /// </summary>
        private SelroLix_Action_VideoSourceChangedEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        private GngMediaChannelID _aChannel;
        private GngVideoSignalNorm _aSignalNorm;
        private GngVideoSignalType _aSignalType;
        private GngVideoInterlaceType _aInterlaceType;
        #endregion

        #region Properties
        public GngMediaChannelID aChannel
        {
            get { return _aChannel; }
            set { _aChannel = value; }
        }

        public GngVideoSignalNorm aSignalNorm
        {
            get { return _aSignalNorm; }
            set { _aSignalNorm = value; }
        }

        public GngVideoSignalType aSignalType
        {
            get { return _aSignalType; }
            set { _aSignalType = value; }
        }

        public GngVideoInterlaceType aInterlaceType
        {
            get { return _aInterlaceType; }
            set { _aInterlaceType = value; }
        }
        #endregion
    }
}
