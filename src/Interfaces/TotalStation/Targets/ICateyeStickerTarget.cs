/*
 * Marker for a cateye sticker target with only advanced prism members.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    public interface ICateyeStickerTarget : IPrismAdvancedTarget
    {
    }
}
