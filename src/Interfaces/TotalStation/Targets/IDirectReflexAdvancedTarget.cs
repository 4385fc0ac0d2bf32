namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Reflectorless target with weak-signal use and a search range.
    /// </summary>
    public interface IDirectReflexAdvancedTarget : IDirectReflexTarget
    {
        bool UseWeakSignal { get; set; }

        double DRSearchRangeMinLimit { get; }

        double DRSearchRangeMaxLimit { get; }

        double DRSearchRangeMin { get; set; }

        double DRSearchRangeMax { get; set; }
    }
}
