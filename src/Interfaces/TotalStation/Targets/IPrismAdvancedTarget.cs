using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism with a working mode and a lock state.
    /// </summary>
    public interface IPrismAdvancedTarget : ITarget
    {
        WorkingMode WorkingMode { get; set; }

        TargetState State { get; }

        IEnumerable<WorkingMode> ListSupportedWorkingModes();

        bool IsSupported(WorkingMode workingMode);
    }
}
