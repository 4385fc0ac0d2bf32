using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Active 360 target with a check-ID mode.
    /// </summary>
    public interface IBrimeto360Target : IPrismIdTarget
    {
        Brimeto360CheckIdMode CheckIdMode { get; set; }

        IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes();
    }
}
