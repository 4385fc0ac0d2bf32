/*
 * An abstract base for a driver's target feature. It lists the supported target types, creates a
 * target for a type, gets or sets the current target and raises TargetChanged, and the driver
 * implements all of it.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Base of the drivers' target features.
    /// </summary>
    public abstract class SsiTargetsBase : ISsiTargets
    {
        public abstract event EventHandler<TargetChangedEventArgs> TargetChanged;

        public abstract IEnumerable<TargetType> ListSupportedTargetTypes();

        public abstract ITarget GetTarget();

        public abstract void SetTarget(ITarget target);

        public abstract ITarget CreateTarget(TargetType targetType);
    }
}
