namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The kind of target a search looks for.
    /// </summary>
    public enum TargetMode
    {
        Prism,
        Foil,
        Cateye
    }
}
