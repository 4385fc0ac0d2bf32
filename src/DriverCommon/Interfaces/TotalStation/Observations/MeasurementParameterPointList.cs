/*
 * An abstract measurement parameter that carries the spherical points a driver should measure,
 * through a virtual, settable collection a driver may override.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter: the points to measure.
    /// </summary>
    public abstract class MeasurementParameterPointList : IMeasurementParameter
    {
        public virtual ICollection<Spherical3DPoint> PointList { get; set; }
    }
}
