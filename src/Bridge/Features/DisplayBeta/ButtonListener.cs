using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    /// <summary>
    /// Class <see cref="ButtonListener"/> implements the <see cref="IButtonListenerProxy"/> that contains callback methods.
    /// </summary>
    class ButtonListener : IButtonListenerProxy
    {
        /// <summary>
        /// Application listener that receives the driver's button callbacks.
        /// </summary>
        readonly IButtonListener _buttonListener;

        /// <summary>
        /// Constructor creates a new instance of the <see cref="ButtonListener"/> class.
        /// </summary>
        /// <param name="buttonListener">Registered Button listener object.</param>
        public ButtonListener(IButtonListener buttonListener)
        {
            _buttonListener = buttonListener;
        }

        /// <summary>
        /// The driver reports driver button types, and each is mapped back to the application's
        /// ButtonType before it is forwarded.
        /// </summary>
        public override void onButtonDown(ButtonTypeProxy type)
        {
            _buttonListener.OnButtonDown(ButtonTypeMap.Map.MapValueToKey(type));
        }

        public override void onButtonLongPressed(ButtonTypeProxy type)
        {
            _buttonListener.OnButtonLongPressed(ButtonTypeMap.Map.MapValueToKey(type));
        }

        public override void onButtonUp(ButtonTypeProxy type)
        {
            _buttonListener.OnButtonUp(ButtonTypeMap.Map.MapValueToKey(type));
        }
    }
}
