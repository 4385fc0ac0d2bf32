/*
 * Abstract base of the joystick feature. Derived drivers list the turn types they support, create
 * a turn object for a type, start the joystick with that turn and stop it, and report TurningState
 * changes through TurningStateChanged.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
    /// <summary>
    /// Base of the joystick feature of a driver.
    /// </summary>
    public abstract class SsiJoystickBase : ISsiJoystick
    {
        public abstract event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

        public abstract TurningState TurningState { get; }

        public abstract IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        public abstract IJoystickTurn CreateTurn(JoystickTurnType turnType);

        public abstract void StartJoystick(IJoystickTurn turn);

        public abstract void StopJoystick();
    }
}
