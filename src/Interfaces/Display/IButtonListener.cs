namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Receives the buttons pressed on the instrument.
    /// </summary>
    public interface IButtonListener
    {
        void OnButtonDown(ButtonType type);

        void OnButtonLongPressed(ButtonType type);

        void OnButtonUp(ButtonType type);
    }
}
