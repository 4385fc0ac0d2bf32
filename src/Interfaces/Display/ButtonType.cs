namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// The buttons of the instrument.
    /// </summary>
    public enum ButtonType
    {
        TWIST = 1,
        UP = 2,
        DOWN = 3,
        ENTER = 4,
        SIDE = 5
    }
}
