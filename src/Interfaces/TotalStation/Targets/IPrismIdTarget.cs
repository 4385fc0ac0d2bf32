using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// An advanced prism that carries a target ID.
    /// </summary>
    public interface IPrismIdTarget : IPrismAdvancedTarget
    {
        int TargetId { get; set; }

        IEnumerable<int> ListSupportedTargetIds();
    }
}
