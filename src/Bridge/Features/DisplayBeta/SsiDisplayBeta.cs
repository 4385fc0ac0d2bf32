/*
 * Implements the display feature of a connected total station on top of a display proxy. Every
 * member except SetButtonListener first requires the sensor to be connected and throws
 * NotConnectedException otherwise. Elements are made by CreateDisplayElement, configured through
 * their own proxies and then sent together by UpdateDisplay. Button events flow from the device
 * through a ButtonListener wrapper to a managed listener, or go straight to the device's default
 * listener proxy. Element and button types are translated between the managed and proxy enums by
 * the nested mapping tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Display;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    class SsiDisplayBeta : SsiDisplayBase
    {
        readonly ProxyTotalStationSensor _proxySensor;
        readonly ISsiDisplayBetaProxy _interfaceProxy;

        /// <summary>
        /// These fields keep the vector and the listener wrapper handed to the proxy referenced by
        /// this object, and each is replaced by the next UpdateDisplay or SetButtonListener call.
        /// </summary>
        DisplayElementVector _displayElementVector;
        ButtonListener _buttonListener;

        /// <summary>
        /// Base constructor arguments are evaluated before this body, so the device's default
        /// listener is fetched before the connection check below.
        /// </summary>
        public SsiDisplayBeta(ProxyTotalStationSensor proxySensor, ISsiInterfaceProxy interfaceProxy) : base(new DefaultButtonListener(ISsiDisplayBetaProxy.getSsiDisplayBeta(interfaceProxy).getDefaultButtonListener()))
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy = ISsiDisplayBetaProxy.getSsiDisplayBeta(interfaceProxy);
        }


        #region SsiDisplayBeta members

        public override IEnumerable<DisplayElementType> ListSupportedElementTypes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            // Select is deferred: the proxy list is fetched now, but each entry is mapped only
            // when the result is enumerated.
            return _interfaceProxy.listSupportedElementTypes().Select((DisplayElementTypeProxy displayElementType) => { return DisplayElementTypeMap.Map.MapValueToKey(displayElementType); });
        }

        private class DisplayElementTypeMap : MappingTable<DisplayElementTypeMap, DisplayElementType, DisplayElementTypeProxy>
        {
            protected override void Fill()
            {
                Add(DisplayElementType.Text, DisplayElementTypeProxy.DET_Text);
                Add(DisplayElementType.Bitmap, DisplayElementTypeProxy.DET_Bitmap);
            }
        }

        public override IEnumerable<ButtonType> ListSupportedButtonTypes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            return _interfaceProxy.listSupportedButtonTypes().Select((ButtonTypeProxy buttonTypes) => { return DisplayButtonTypeMap.Map.MapValueToKey(buttonTypes); });
        }

        /// <summary>
        /// Holds the same five pairs as ButtonTypeMap.
        /// </summary>
        private class DisplayButtonTypeMap : MappingTable<DisplayButtonTypeMap, ButtonType, ButtonTypeProxy>
        {
            protected override void Fill()
            {
                Add(ButtonType.DOWN, ButtonTypeProxy.BT_Down);
                Add(ButtonType.ENTER, ButtonTypeProxy.BT_Enter);
                Add(ButtonType.SIDE, ButtonTypeProxy.BT_Side);
                Add(ButtonType.TWIST, ButtonTypeProxy.BT_Twist);
                Add(ButtonType.UP, ButtonTypeProxy.BT_Up);
            }
        }

        /// <summary>
        /// Unlike the other members, this does not check the connection, and a null listener throws
        /// ArgumentNullException.
        /// </summary>
        public override void SetButtonListener(IButtonListener listener)
        {
            if (listener == null) throw new ArgumentNullException("listener");

            // A DefaultButtonListener already wraps a device proxy, so that proxy is handed back
            // directly instead of being wrapped again in a ButtonListener.
            if (listener is DefaultButtonListener)
                _interfaceProxy.setButtonListener((listener as DefaultButtonListener).ProxyObject);
            else
            {
                _buttonListener = new ButtonListener(listener);
                _interfaceProxy.setButtonListener(_buttonListener);
            }
        }

        public override IDisplayElement CreateDisplayElement(DisplayElementType type)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            IDisplayElementProxy proxyElement = _interfaceProxy.createDisplayElement(DisplayElementTypeMap.Map.MapKeyToValue(type));
            // A null element from the proxy is reported as an unsupported type.
            if (proxyElement == null)
                throw new ArgumentException("Unsupported display element type", "type");

            IDisplayElement result = null;
            // Text and Bitmap each get their own wrapper, and for any other type result stays
            // null.
            if (type == DisplayElementType.Text)
                result = new DisplayElementText(proxyElement);
            else if (type == DisplayElementType.Bitmap)
                result = new DisplayElementBitmap(proxyElement);

            return result;
        }

        public override void UpdateDisplay(IEnumerable<IDisplayElement> displayElements)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            if (displayElements == null)
                throw new ArgumentNullException("displayElements");

            // The whole vector is built before updateDisplay is called, so an unknown element
            // throws before anything is sent. Elements keep their enumeration order, and an empty
            // sequence sends an empty vector.
            _displayElementVector = new DisplayElementVector();
            foreach (IDisplayElement displayElement in displayElements)
            {
                // Only elements that expose a display element proxy, such as those returned by
                // CreateDisplayElement, can be sent.
                IProxyObjectHolder<IDisplayElementProxy> proxyElementHolder = displayElement as IProxyObjectHolder<IDisplayElementProxy>;
                if (proxyElementHolder == null)
                    throw new ArgumentException("Unknown display element", "displayElements");

                _displayElementVector.Add(proxyElementHolder.ProxyObject);
            }
            _interfaceProxy.updateDisplay(_displayElementVector);
        }

        public override void ClearDisplay()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy.clearDisplay();
        }

        public override bool GetIllumination()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            return _interfaceProxy.getIllumination();
        }

        public override void SetIllumination(bool on)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _interfaceProxy.setIllumination(on);
        }

        #endregion
    }
}
