using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and changes the face of the instrument.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.Face)]
    public interface ISsiFace
    {
        IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        InstrumentFace GetFace();

        void ChangeFace();
    }
}
