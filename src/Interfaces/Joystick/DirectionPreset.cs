namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Directions of a preset-direction joystick turn.
    /// </summary>
    public enum DirectionPreset
    {
        Dir_Up,
        Dir_UpRight,
        Dir_Right,
        Dir_DownRight,
        Dir_Down,
        Dir_DownLeft,
        Dir_Left,
        Dir_UpLeft
    }
}
