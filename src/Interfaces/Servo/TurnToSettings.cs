using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// A turn-to parameter with the features the turn uses.
    /// </summary>
    public class TurnToSettings
    {
        public TurnToSettings(ITurnToParameter parameter, IEnumerable<ITurnToFeature> features)
        {
            Parameter = parameter;
            Features = features;
        }

        public ITurnToParameter Parameter { get; private set; }

        public IEnumerable<ITurnToFeature> Features { get; private set; }
    }
}
