using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Shows text and bitmaps on the display of the instrument and reports its buttons.
    /// </summary>
    [InterfaceType(InterfaceType.Display)]
    public interface ISsiDisplayBeta
    {
        /// <summary>
        /// The listener the instrument uses when no other is set; pass it to
        /// <see cref="SetButtonListener"/> to restore it.
        /// </summary>
        IButtonListener DefaultButtonListener { get; }

        IEnumerable<DisplayElementType> ListSupportedElementTypes();

        IEnumerable<ButtonType> ListSupportedButtonTypes();

        void SetButtonListener(IButtonListener listener);

        IDisplayElement CreateDisplayElement(DisplayElementType type);

        /// <summary>
        /// Shows the given elements, created by <see cref="CreateDisplayElement"/>.
        /// </summary>
        void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        void ClearDisplay();

        bool GetIllumination();

        void SetIllumination(bool on);
    }
}
