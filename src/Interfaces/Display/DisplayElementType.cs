/*
 * Numbers the kinds of display element from 1, so the default 0 names none.
 */
namespace Brimeto.Ssi.Interfaces.Display
{
    public enum DisplayElementType
    {
        Text = 1,
        Bitmap = 2
    }
}
