using System;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    ///<summary>
    ///EventArgs for SelroLix_Action_IOI43TemperatureEventArgs
    ///</summary>
    public class SelroLix_Action_IOI43TemperatureEventArgs : System.EventArgs
    {
        private string _aID;
        /// <summary>
        /// Temperature is a plain int copied as received, with no unit or range check here.
        /// </summary>
        private int _aTemperature;


        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43Temperature
        ///</summary>
        ///<param name="initAction">The init action class.</param>
        public SelroLix_Action_IOI43TemperatureEventArgs(SelroLix_Action_IOI43Temperature initAction)
        {
            // A null initAction throws NullReferenceException here.
            aID = initAction.aID;
            aTemperature = initAction.aTemperature;
            
            System.GC.KeepAlive(this);
        }
        
        ///<summary>
        ///EventArgs for SelroLix_Action_IOI43Temperature
        ///</summary>
        private SelroLix_Action_IOI43TemperatureEventArgs()
        {        
        }

        ///<summary>
        ///The aID parameter of SelroLix_Action_IOI43Temperature.
        ///</summary>
        public string aID
        {
            get
            {
                return _aID;
            }
            set
            {
                _aID = value;
            }
        }


        ///<summary>
        ///The aTemperature parameter of SelroLix_Action_IOI43Temperature.
        ///</summary>
        public int aTemperature
        {
            get
            {
                return _aTemperature;
            }
            set
            {
                _aTemperature = value;
            }
        }
    }
}
