/*
 * Feature that turns the instrument to a position: a caller creates a parameter of a supported
 * type and either passes it to TurnTo alone or wraps it in TurnToSettings with features supported
 * for that parameter type, then follows TurnToState and its change event.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turns the instrument to a position.
    /// </summary>
    [InterfaceType(InterfaceType.Servo)]
    public interface ISsiServo
    {
        event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;

        TurnToState TurnToState { get; }

        IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

        IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        void TurnTo(ITurnToParameter parameter);

        void TurnTo(TurnToSettings turnToSettings);

        void CancelTurnTo();
    }
}
