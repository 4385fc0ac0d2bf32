/*
 * Holds a horizontal and a vertical error angle as an IInstrumentError. Derived types pass both to
 * the constructor, and the private setters keep them fixed afterwards.
 */
using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.CorrectionValues.ProxyObject
{
    /// <summary>
    /// A collimation error read from the driver.
    /// </summary>
    internal abstract class CollimationErrorBase : IInstrumentError
    {
        protected CollimationErrorBase(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }
    }
}
