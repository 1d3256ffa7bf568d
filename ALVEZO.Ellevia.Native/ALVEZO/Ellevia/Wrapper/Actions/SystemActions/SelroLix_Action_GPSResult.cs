using System;
using ALVEZO.Ellevia.Wrapper.Base;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Event action for new GPS coordinates.<br />
    /// <br />
    /// Action type code on success is <see cref="SelroLixActionCode.ac_GPSResult"/>.<br />
    /// </summary>
    public class SelroLix_Action_GPSResult : GngAction
    {
        /// <summary>
        /// DateTimeOffset.MinValue marks that no GPS sentence has been received yet.
        /// </summary>
        private DateTimeOffset aTime_;
        private double aLongitude_;
        private double aLatitude_;
        /// <summary>
        /// Whole knots only; fractions are lost before this point.
        /// </summary>
        private int aSpeed_;

        /// <summary>
        /// Longitude comes before latitude here, so callers passing (lat, lon) by habit would swap
        /// the coordinates without any error.
        /// </summary>
        public SelroLix_Action_GPSResult(DateTimeOffset initTime, double initLongitude, double initLatitude, int initSpeed) : base(SelroLixActionCode.ac_GPSResult, "GPSResult", 0u, "System")
        {
            try
            {
                aTime_ = initTime;
                aLongitude_ = initLongitude;
                aLatitude_ = initLatitude;
                aSpeed_ = initSpeed;
            }
            catch
            {
                // Disposes the partly built action before rethrowing.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Time of the last GPS sentence or DateTime.MinValue.<br />
        /// <br />
        /// Note: The UTC time part is used to make day and month available, too.
        /// </summary>
        public DateTimeOffset aTime
        {
            get
            {
                return aTime_;
            }
            set
            {
                aTime_ = value;
            }
        }

        /// <summary>
        /// Longitude coordinate in degrees.
        /// </summary>
        public double aLongitude
        {
            get
            {
                return aLongitude_;
            }
            set
            {
                aLongitude_ = value;
            }
        }

        /// <summary>
        /// Latitude coordinate in degrees.
        /// </summary>
        public double aLatitude
        {
            get
            {
                return aLatitude_;
            }
            set
            {
                aLatitude_ = value;
            }
        }

        /// <summary>
        /// Ground speed in knots.
        /// </summary>
        public int aSpeed
        {
            get
            {
                return aSpeed_;
            }
            set
            {
                aSpeed_ = value;
            }
        }
    }
}
