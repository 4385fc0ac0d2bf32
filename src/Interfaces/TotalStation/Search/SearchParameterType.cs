namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    public enum SearchParameterType
    {
        AbsoluteAngles,
        HorizontalAngle,
        RelativeAngles,
        LineOfSight,
        Mode,
        View,
        TargetMode,

        /// <summary>
        /// The horizontal angle, which is relative to the current direction.
        /// </summary>
        RelativeHorizontalAngle = HorizontalAngle,

        /// <summary>
        /// The kind of target searched for.
        /// </summary>
        TargetType = TargetMode
    }
}
