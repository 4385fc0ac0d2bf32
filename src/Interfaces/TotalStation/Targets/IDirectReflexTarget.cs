namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Reflectorless target, with the instrument's laser pointer.
    /// </summary>
    public interface IDirectReflexTarget : ITarget
    {
        bool UseLaserPointer { get; set; }

        bool IsLaserSupported { get; }
    }
}
