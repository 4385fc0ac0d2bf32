/*
 * Feature that turns the instrument continuously: a caller lists the supported turn types, creates
 * a turn of one, passes it to StartJoystick and later calls StopJoystick, following TurningState
 * and its change event.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Turns the instrument like a joystick until stopped.
    /// </summary>
    [InterfaceType(InterfaceType.Joystick)]
    public interface ISsiJoystick
    {
        event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

        TurningState TurningState { get; }

        IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

        IJoystickTurn CreateTurn(JoystickTurnType turnType);

        void StartJoystick(IJoystickTurn turn);

        void StopJoystick();
    }
}
