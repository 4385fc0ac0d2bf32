namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reticle brightness in percent, 0 to 100.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.Reticle)]
    public interface ISsiReticle
    {
        void SetReticleBrightness(int level);

        int GetReticleBrightness();
    }
}
