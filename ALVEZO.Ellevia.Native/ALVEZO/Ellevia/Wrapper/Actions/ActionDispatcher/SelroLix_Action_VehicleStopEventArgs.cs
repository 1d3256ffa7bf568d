/*
 * Carries a vehicle-stop action as event data. The constructor reads eleven values from the action
 * into private fields: stop, vehicle and trip identifiers, a custom string, course, altitude,
 * coordinates, time, delay and a custom ID. Each field has a property with a public get and set.
 * Unlike the vehicle-moving data, it holds no distance, speed or status.
 */
using ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VehicleStopEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VehicleStopEventArgs(SelroLix_Action_VehicleStop initAction)
        {
            aStop = initAction.aStop;
            aVehicleID = initAction.aVehicleID;
            aCustomString = initAction.aCustomString;
            aTripID = initAction.aTripID;
            aCourseID = initAction.aCourseID;
            aAltitude = initAction.aAltitude;
            aLatitude = initAction.aLatitude;
            aLongitude = initAction.aLongitude;
            aTime = initAction.aTime;
            aDelay = initAction.aDelay;
            aCustomID = initAction.aCustomID;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private; the public constructor is the only route other code has to an instance.
        /// </summary>
        private SelroLix_Action_VehicleStopEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        /// <summary>
        /// String fields are stored as the action returned them; nothing here replaces null with an
        /// empty string.
        /// </summary>
        private string _aStop;
        private string _aVehicleID;
        private string _aCustomString;
        private string _aTripID;
        private int _aCourseID;
        private int _aAltitude;
        private double _aLatitude;
        private double _aLongitude;
        /// <summary>
        /// Keeps the offset as well as the instant; == on DateTimeOffset compares the UTC instant,
        /// so 12:00 +02:00 equals 10:00 +00:00.
        /// </summary>
        private DateTimeOffset _aTime;
        /// <summary>
        /// Both 64-bit fields take the action's values unchanged, so values above int.MaxValue
        /// (2147483647) are kept whole.
        /// </summary>
        private Int64 _aDelay;
        private Int64 _aCustomID;
        #endregion

        #region Properties
        public string aStop
        {
            get { return _aStop; }
            set { _aStop = value; }
        }

        public string aVehicleID
        {
            get { return _aVehicleID; }
            set { _aVehicleID = value; }
        }

        public string aCustomString
        {
            get { return _aCustomString; }
            set { _aCustomString = value; }
        }

        public string aTripID
        {
            get { return _aTripID; }
            set { _aTripID = value; }
        }

        public int aCourseID
        {
            get { return _aCourseID; }
            set { _aCourseID = value; }
        }

        public int aAltitude
        {
            get { return _aAltitude; }
            set { _aAltitude = value; }
        }

        public double aLatitude
        {
            get { return _aLatitude; }
            set { _aLatitude = value; }
        }

        public double aLongitude
        {
            get { return _aLongitude; }
            set { _aLongitude = value; }
        }

        public DateTimeOffset aTime
        {
            get { return _aTime; }
            set { _aTime = value; }
        }

        public Int64 aDelay
        {
            get { return _aDelay; }
            set { _aDelay = value; }
        }

        public Int64 aCustomID
        {
            get { return _aCustomID; }
            set { _aCustomID = value; }
        }
        #endregion
    }
}
