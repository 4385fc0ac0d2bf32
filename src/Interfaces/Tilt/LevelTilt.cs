namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// The tilt of the instrument along the trunnion axis and the line of sight, with the state of
    /// the tilt sensor.
    /// </summary>
    public class LevelTilt
    {
        public LevelTilt(TiltState tiltState, double trunnion, double sighting)
        {
            TiltState = tiltState;
            Trunnion = trunnion;
            Sighting = sighting;
        }

        public TiltState TiltState { get; private set; }

        public double Trunnion { get; private set; }

        public double Sighting { get; private set; }
    }
}
