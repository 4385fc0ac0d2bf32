/*
 * Working modes of an advanced prism, each checkable with IsSupported.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public enum WorkingMode
    {
        Manual,
        Autolock,
        Searchlock
    }
}
