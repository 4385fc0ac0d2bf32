using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A 360-degree prism with a target lock mode.
    /// </summary>
    public interface IPrism360DegreeTarget : IPrismAdvancedTarget
    {
        Prism360DegreeTargetLockMode TargetLockMode { get; set; }

        IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes();

        bool IsSupported(Prism360DegreeTargetLockMode targetLockMode);
    }
}
