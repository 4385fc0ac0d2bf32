namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public enum MeasurementParameterType
    {
        DistancePrecision,
        Mode,
        EdmTimeout,
        Angles,
        Distance,
        PointList,

        /// <summary>
        /// The measurement mode, whose coarse and fine values set the speed.
        /// </summary>
        Speed = Mode
    }
}
