/*
 * Lock modes a 360-degree prism can use, each checkable with IsSupported.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public enum Prism360DegreeTargetLockMode
    {
        Active,
        ShortRangeOptimization
    }
}
