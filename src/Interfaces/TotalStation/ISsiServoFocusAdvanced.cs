/*
 * Feature for typed focus control: a caller lists the supported parameter types and creates a
 * parameter of one to pass to SetParameter. GetParameter reads back the parameter of a given type,
 * and a caller can follow ServoFocusState and its change event.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and sets the focus of the telescope through typed parameters.
    /// </summary>
    [InterfaceType(InterfaceTypeTotalStation.ServoFocusAdvanced)]
    public interface ISsiServoFocusAdvanced
    {
        event EventHandler<ServoFocusChangedEventArgs> ServoFocusChanged;

        ServoFocusState ServoFocusState { get; }

        IEnumerable<ServoFocusParameterType> ListSupportedParameterTypes();

        IServoFocusAdvancedParameter CreateParameter(ServoFocusParameterType servoFocusParameterType);

        void SetParameter(IServoFocusAdvancedParameter parameter);

        IServoFocusAdvancedParameter GetParameter(ServoFocusParameterType parameter);
    }
}
