/*
 * An abstract base for a driver's target aiming feature. Callers list the parameter types, create
 * a parameter for one type, then set it or read the current one back by type, and the driver
 * implements each step.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Base of the target aiming feature of a total station driver.
    /// </summary>
    public abstract class SsiTargetAimingBase : ISsiTargetAimingBeta
    {
        public abstract IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        public abstract ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        public abstract void SetTargetAimingParameter(ITargetAimingParameter parameter);

        public abstract ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);
    }
}
