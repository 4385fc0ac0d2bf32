using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Creates targets and sets the one the instrument works with.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.Target)]
    public interface ISsiTargets
    {
        event EventHandler<TargetChangedEventArgs> TargetChanged;

        IEnumerable<TargetType> ListSupportedTargetTypes();

        ITarget GetTarget();

        void SetTarget(ITarget target);

        ITarget CreateTarget(TargetType targetType);
    }
}
