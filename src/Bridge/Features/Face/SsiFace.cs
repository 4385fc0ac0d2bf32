/*
 * Implements instrument face handling for a connected total station by forwarding to a face proxy.
 * It translates between InstrumentFace and InstrumentFaceProxy with the nested map, which holds
 * Face1 and Face2. Every member checks that the sensor is connected and throws
 * NotConnectedException otherwise.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.Face
{
    internal class SsiFace : SsiFaceBase
    {
        readonly object _synchronizationObject = new object();

        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiFaceProxy _interface;

        public SsiFace(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interface = ISsiFaceProxy.getSsiFace(interfaceProxy);
        }

        /// <summary>
        /// Because this is an iterator, nothing runs, including the connection check, until the
        /// result is first enumerated. The proxy list is then fetched once and mapped entry by
        /// entry.
        /// </summary>
        public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            InstrumentFaceVector faces = _interface.listSupportedInstrumentFaces();
            foreach (InstrumentFaceProxy proxy in faces)
            {
                yield return InstrumentFaceMap.Map.MapValueToKey(proxy);
            }
        }

        public override InstrumentFace GetFace()
        {
            // Only this method serializes on _synchronizationObject; listing and changing the face
            // do not take the lock.
            lock (_synchronizationObject)
            {
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                // The proxy's current face is read on each call and mapped to its managed value.
                return InstrumentFaceMap.Map.MapValueToKey(_interface.getFace());
            }
        }

        /// <summary>
        /// Returns nothing, and the resulting face can be read with GetFace.
        /// </summary>
        public override void ChangeFace()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interface.changeFace();
        }

        private class InstrumentFaceMap : MappingTable<InstrumentFaceMap, InstrumentFace, InstrumentFaceProxy>
        {
            protected override void Fill()
            {
                Add(InstrumentFace.Face1, InstrumentFaceProxy.IF_Face1);
                Add(InstrumentFace.Face2, InstrumentFaceProxy.IF_Face2);
            }
        }
    }
}
