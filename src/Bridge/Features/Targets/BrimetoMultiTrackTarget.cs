/*
 * Exposes the multi-track check-id mode of a wrapped target proxy through the public target
 * interface. Each member gets the multi-track view of the proxy and converts between the interface
 * enum and the proxy enum with one shared mapping table, whose key is the interface value and
 * whose value is the proxy value.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using IBrimetoMultiTrackTarget = Brimeto.Ssi.Interfaces.TotalStation.Targets.IBrimetoMultiTrackTarget;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Targets
{
    /// <inheritdoc />
    internal class BrimetoMultiTrackTarget : PrismIdTarget, IBrimetoMultiTrackTarget
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BrimetoMultiTrackTarget" /> class.
        /// </summary>
        /// <param name="proxyObject">The proxy object.</param>
        /// <param name="targetType">The target type.</param>
        protected internal BrimetoMultiTrackTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject,
            targetType)
        {
        }

        #region IBrimetoMultiTrackTarget Members

        /// <inheritdoc />
        public BrimetoMultiTrackCheckIdMode CheckIdMode
        {
            // Reads the proxy's current mode on every call rather than caching it, then maps that
            // proxy value back to its interface key.
            get
            {
                return
                    MappingTable<BrimetoMultiTrackCheckIdModeMap, BrimetoMultiTrackCheckIdMode,
                            BrimetoMultiTrackCheckIdModeProxy>.Map.MapValueToKey(
                        ITargetProxy.getBrimetoMultiTrackTarget(ProxyObject).getCheckIdMode());
            }
            // Converts the interface value to its proxy counterpart before writing it to the
            // proxy.
            set
            {
                ITargetProxy.getBrimetoMultiTrackTarget(ProxyObject).setCheckIdMode(
                    MappingTable<BrimetoMultiTrackCheckIdModeMap, BrimetoMultiTrackCheckIdMode,
                        BrimetoMultiTrackCheckIdModeProxy>.Map.MapKeyToValue(value));
            }
        }

        /// <inheritdoc />
        public IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes()
        {
            // The proxy list is fetched when the method is called, but each entry is mapped only
            // as the result is enumerated.
            return ITargetProxy.getBrimetoMultiTrackTarget(ProxyObject).listSupportedCheckIdModes()
                .Select(supportedCheckIdMode =>
                    MappingTable<BrimetoMultiTrackCheckIdModeMap, BrimetoMultiTrackCheckIdMode,
                            BrimetoMultiTrackCheckIdModeProxy>.Map
                        .MapValueToKey(supportedCheckIdMode));
        }
        #endregion

        /// <summary>
        /// Supplies the key/value pairs the shared mapping table uses for the lookups in both
        /// directions.
        /// </summary>
        private class BrimetoMultiTrackCheckIdModeMap : MappingTable<BrimetoMultiTrackCheckIdModeMap,
            BrimetoMultiTrackCheckIdMode, BrimetoMultiTrackCheckIdModeProxy>
        {
            protected override void Fill()
            {
                // Fill adds exactly two pairs, and each links enum members of the same name.
                Add(BrimetoMultiTrackCheckIdMode.TMTCIM_Active,
                    BrimetoMultiTrackCheckIdModeProxy.TMTCIM_Active);
                Add(BrimetoMultiTrackCheckIdMode.TMTCIM_SemiActive,
                    BrimetoMultiTrackCheckIdModeProxy.TMTCIM_SemiActive);
            }
        }
    }
}
