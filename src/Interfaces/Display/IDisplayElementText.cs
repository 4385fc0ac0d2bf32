/*
 * A display element that shows a text starting at a given point.
 */
namespace Brimeto.Ssi.Interfaces.Display
{
    public interface IDisplayElementText : IDisplayElement
    {
        Point Start { get; set; }

        string Text { get; set; }
    }
}
