/*
 * Holds the focus distance in meters as a servo focus parameter; derived classes give the first
 * value and may override the property.
 */
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// The distance, in meters, that the telescope is focused on.
    /// </summary>
    public abstract class ServoFocusDistanceMeters : IServoFocusAdvancedParameter
    {
        private double _distanceMeters;

        protected ServoFocusDistanceMeters(double distanceMeters)
        {
            _distanceMeters = distanceMeters;
        }

        public virtual double DistanceMeters
        {
            get { return _distanceMeters; }
            // Any value, negative included, is kept as given; unlike the focus position in steps,
            // nothing is clamped.
            set { _distanceMeters = value; }
        }
    }
}
