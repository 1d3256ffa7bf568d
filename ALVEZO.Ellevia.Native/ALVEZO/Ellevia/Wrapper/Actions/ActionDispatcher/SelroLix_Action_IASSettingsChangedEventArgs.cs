using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IASSettingsChangedEventArgs
    ///</summary>
    public class SelroLix_Action_IASSettingsChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// The sensor type is a non-nullable value, so it always holds some value, at worst its
        /// default.
        /// </summary>
        private GngMediaChannelID _aChannel;
        private GngVideoSensorKind _aSensorType;


        ///<summary>
        ///EventArgs for SelroLix_Action_IASSettingsChanged
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IASSettingsChangedEventArgs(SelroLix_Action_IASSettingsChanged initAction)
        {
            // A null initAction throws NullReferenceException here.
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_IASSettingsChanged
        ///</summary>
        private SelroLix_Action_IASSettingsChangedEventArgs()
        {        
        }

        ///<summary>
        ///The aChannel parameter of SelroLix_Action_IASSettingsChanged.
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
        ///The aSensorType parameter of SelroLix_Action_IASSettingsChanged.
        ///</summary>
        public GngVideoSensorKind aSensorType
        {
            get
            {
                return _aSensorType;
            }
            set
            {
                _aSensorType = value;
            }
        }
    }
}
