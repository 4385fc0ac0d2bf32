/*
 * Abstract base of the servo feature. A caller lists the supported parameter types, then the
 * feature types valid for one of them, creates parameter and feature objects from those types, and
 * passes them to TurnTo. TurnToState and TurnToStateChanged report the turn's state, and
 * CancelTurnTo stops it.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Base of the servo feature of a driver.
    /// </summary>
    public abstract class SsiServoBase : ISsiServo
    {
        public abstract event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;

        public abstract TurnToState TurnToState { get; }

        public abstract IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

        /// <summary>
        /// Feature types are listed per parameter type, so a feature valid with one parameter type
        /// may be missing for another.
        /// </summary>
        public abstract IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        public abstract ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        public abstract ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        public abstract void TurnTo(ITurnToParameter parameter);

        public abstract void TurnTo(TurnToSettings turnToSettings);

        public abstract void CancelTurnTo();
    }
}
