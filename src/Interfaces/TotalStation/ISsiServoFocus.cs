namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Focuses the telescope on a slope distance.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.ServoFocus)]
    public interface ISsiServoFocus
    {
        void SetFocusDistance(double slopeDistance);
    }
}
