using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Reads and sets how the instrument aims at its target.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.TargetAiming)]
    public interface ISsiTargetAimingBeta
    {
        IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        void SetTargetAimingParameter(ITargetAimingParameter parameter);

        ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);
    }
}
