/*
 * An abstract base for a driver's advanced servo focus. Parameters are listed, created by type,
 * then written with SetParameter or read back by type with GetParameter, and the driver implements
 * each step. The base keeps only the focus state, which anyone can read and only subclasses can
 * write.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of the advanced servo focus feature of a driver.
    /// </summary>
    public abstract class SsiServoFocusAdvancedBase : ISsiServoFocusAdvanced
    {
        /// <summary>
        /// The protected field and the protected setter both write this value; until a subclass
        /// sets it, the state holds the enum's zero value.
        /// </summary>
        protected ServoFocusState _servoFocusState;

        public abstract event EventHandler<ServoFocusChangedEventArgs> ServoFocusChanged;

        public ServoFocusState ServoFocusState
        {
            get { return _servoFocusState; }
            protected set { _servoFocusState = value; }
        }

        public abstract IEnumerable<ServoFocusParameterType> ListSupportedParameterTypes();

        public abstract IServoFocusAdvancedParameter CreateParameter(ServoFocusParameterType servoFocusParameterType);

        public abstract void SetParameter(IServoFocusAdvancedParameter parameter);

        public abstract IServoFocusAdvancedParameter GetParameter(ServoFocusParameterType parameter);
    }
}
