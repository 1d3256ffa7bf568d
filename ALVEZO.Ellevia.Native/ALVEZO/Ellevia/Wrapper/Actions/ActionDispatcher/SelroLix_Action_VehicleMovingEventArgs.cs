/*
 * Carries the data of a vehicle-moving action to event handlers. The constructor reads fourteen
 * values from the action into private fields in one pass: area, vehicle and trip identifiers, a
 * custom string, course, altitude, distance, coordinates, speed, time, delay, a custom ID and
 * status. Each field has a matching property with a public getter and setter. None of them
 * validates or converts its value, and no value is derived from another.
 */
using ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public class SelroLix_Action_VehicleMovingEventArgs : EventArgs
    {
        #region Constructor
        public SelroLix_Action_VehicleMovingEventArgs(SelroLix_Action_VehicleMoving initAction)
        {
            aArea = initAction.aArea;
            aVehicleID = initAction.aVehicleID;
            aCustomString = initAction.aCustomString;
            aTripID = initAction.aTripID;
            aCourseID = initAction.aCourseID;
            aAltitude = initAction.aAltitude;
            aDistance = initAction.aDistance;
            aLatitude = initAction.aLatitude;
            aLongitude = initAction.aLongitude;
            aSpeed = initAction.aSpeed;
            aTime = initAction.aTime;
            aDelay = initAction.aDelay;
            aCustomID = initAction.aCustomID;
            aStatus = initAction.aStatus;
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Private, so outside code must supply a vehicle-moving action to get an instance.
        /// </summary>
        private SelroLix_Action_VehicleMovingEventArgs() { /* don't call this implicitly */ }
        #endregion

        #region Fields
        /// <summary>
        /// The four strings are held as returned by the action and may be null; callers should
        /// check them before use.
        /// </summary>
        private string _aArea;
        private string _aVehicleID;
        private string _aCustomString;
        private string _aTripID;
        private int _aCourseID;
        private int _aAltitude;
        private int _aDistance;
        /// <summary>
        /// There is no range check on the coordinates here, so whatever values the action carries
        /// are stored as given.
        /// </summary>
        private double _aLatitude;
        private double _aLongitude;
        private int _aSpeed;
        /// <summary>
        /// DateTimeOffset keeps the offset the action supplied along with the instant, so two equal
        /// instants with different offsets compare equal with == but print differently.
        /// </summary>
        private DateTimeOffset _aTime;
        /// <summary>
        /// Delay and custom ID are 64-bit, so values beyond the int range pass through without
        /// truncation.
        /// </summary>
        private Int64 _aDelay;
        private Int64 _aCustomID;
        private GngVehicleStatus _aStatus;
        #endregion

        #region Properties
        public string aArea
        {
            get { return _aArea; }
            set { _aArea = value; }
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

        public int aDistance
        {
            get { return _aDistance; }
            set { _aDistance = value; }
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

        public int aSpeed
        {
            get { return _aSpeed; }
            set { _aSpeed = value; }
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

        public GngVehicleStatus aStatus
        {
            get { return _aStatus; }
            set { _aStatus = value; }
        }
        #endregion
    }
}
