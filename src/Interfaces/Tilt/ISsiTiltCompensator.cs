namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Switches the tilt compensator of the instrument.
    /// </summary>
    [InterfaceType(InterfaceType.TiltCompensator)]
    public interface ISsiTiltCompensator
    {
        bool IsCompensatorEnabled { get; }

        void EnableCompensator();

        void DisableCompensator();
    }
}
