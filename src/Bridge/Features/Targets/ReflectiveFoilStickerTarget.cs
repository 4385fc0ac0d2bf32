/*
 * Reflective foil sticker target that inherits the advanced prism settings of PrismAdvancedTarget
 * and declares nothing else.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
	internal class ReflectiveFoilStickerTarget : PrismAdvancedTarget, IReflectiveFoilStickerTarget
	{
		protected internal ReflectiveFoilStickerTarget( ITargetProxy proxyObject, TargetType targetType ) : base( proxyObject, targetType )
		{
		}
	}
}
