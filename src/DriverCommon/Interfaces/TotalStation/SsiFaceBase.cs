using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the face feature of a driver.
    /// </summary>
    public abstract class SsiFaceBase : ISsiFace
    {
        public abstract IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        public abstract InstrumentFace GetFace();

        public abstract void ChangeFace();
    }
}
