/*
 * Marker for a reflective foil sticker, with only advanced prism members.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface IReflectiveFoilStickerTarget : IPrismAdvancedTarget
    {
    }
}
