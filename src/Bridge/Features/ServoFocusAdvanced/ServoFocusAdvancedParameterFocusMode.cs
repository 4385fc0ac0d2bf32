/*
 * Presents the servo focus mode parameter of a proxy as the public FocusMode enum, translating in
 * both directions through the nested FocusModeMap. The constructor reads the supported modes and
 * the current mode from the proxy. The Mode setter stores the value and sends its proxy
 * equivalent, and UpdateFromProxy reloads the mode.
 */
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.ServoFocusAdvanced
{
    class ServoFocusAdvancedParameterFocusMode : ServoFocusParameterFocusMode, IProxyObjectHolder<IServoFocusAdvancedParameterProxy>
    {
        /// <summary>
        /// listSupportedFocusModes is called right away, but the Select is deferred, so each proxy
        /// value goes through MapValueToKey only when the resulting sequence is enumerated.
        /// </summary>
        public ServoFocusAdvancedParameterFocusMode(IServoFocusAdvancedParameterProxy proxyObject) : base(AsServoFocusAdvancedParameterFocusModeProxy(proxyObject).listSupportedFocusModes()
            .Select(supportedFocusMode => FocusModeMap.Map.MapValueToKey(supportedFocusMode)), FocusModeMap.Map.MapValueToKey(AsServoFocusAdvancedParameterFocusModeProxy(proxyObject).getMode()))
        {
            ProxyObject = proxyObject;
        }

        public override FocusMode Mode
        {
            get { return base.Mode; }

            set
            {
                base.Mode = value;
                var proxyFocusMode = FocusModeMap.Map.MapKeyToValue(value);
                AsServoFocusAdvancedParameterFocusModeProxy(ProxyObject).setMode(proxyFocusMode);
            }
        }

        private static IServoFocusAdvancedParameterFocusModeProxy AsServoFocusAdvancedParameterFocusModeProxy(IServoFocusAdvancedParameterProxy proxyObject)
        {
            return IServoFocusAdvancedParameterProxy.getServoFocusAdvancedParameterFocusMode(proxyObject);
        }

        #region IProxyObjectHolder implementation

        public IServoFocusAdvancedParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Written through base so that the refresh does not pass through the setter and echo
            // the mode back to the proxy.
            base.Mode = FocusModeMap.Map.MapValueToKey(AsServoFocusAdvancedParameterFocusModeProxy(ProxyObject).getMode());
        }

        #endregion

        /// <summary>
        /// Table of the four focus modes: MapKeyToValue converts a FocusMode into a FocusModeProxy,
        /// and MapValueToKey converts in the other direction.
        /// </summary>
        private class FocusModeMap : MappingTable<FocusModeMap, FocusMode, FocusModeProxy>
        {
            protected override void Fill()
            {
                Add(FocusMode.Automatic, FocusModeProxy.FM_Automatic);
                Add(FocusMode.ManualStep, FocusModeProxy.FM_ManualStep);
                Add(FocusMode.FastManual, FocusModeProxy.FM_FastManual);
                Add(FocusMode.SlowManual, FocusModeProxy.FM_SlowManual);
            }
        }
    }
}
