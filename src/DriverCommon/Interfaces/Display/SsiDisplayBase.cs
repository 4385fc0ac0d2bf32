/*
 * Abstract base of the display feature. It keeps the button listener given at construction.
 * Derived drivers list supported element and button types, create elements, push a set of them to
 * the display, clear it, and read or switch illumination.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Display
{
    /// <summary>
    /// Base of the display feature of a driver.
    /// </summary>
    public abstract class SsiDisplayBase : ISsiDisplayBeta
    {
        protected SsiDisplayBase(IButtonListener defaultButtonListener)
        {
            DefaultButtonListener = defaultButtonListener;
        }

        /// <summary>
        /// The private setter means only the constructor sets this, so SetButtonListener in a
        /// derived driver does not change it here.
        /// </summary>
        public IButtonListener DefaultButtonListener { get; private set; }

        public abstract IEnumerable<DisplayElementType> ListSupportedElementTypes();

        public abstract IEnumerable<ButtonType> ListSupportedButtonTypes();

        public abstract void SetButtonListener(IButtonListener listener);

        public abstract IDisplayElement CreateDisplayElement(DisplayElementType type);

        public abstract void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        public abstract void ClearDisplay();

        public abstract bool GetIllumination();

        public abstract void SetIllumination(bool on);
    }
}
