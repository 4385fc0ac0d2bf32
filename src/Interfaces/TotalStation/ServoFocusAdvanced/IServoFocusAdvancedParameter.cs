namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// A servo focus parameter, created by ISsiServoFocusAdvanced.
    /// </summary>
    public interface IServoFocusAdvancedParameter
    {
    }
}
