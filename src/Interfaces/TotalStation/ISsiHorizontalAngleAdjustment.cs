namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Offset added to the horizontal angle of the instrument.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.HorizontalAngleAdjustment)]
    public interface ISsiHorizontalAngleAdjustment
    {
        double GetHorizontalAngleOffset();

        void SetHorizontalAngleOffset(double horizontalAngleOffset);
    }
}
