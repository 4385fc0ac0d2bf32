/*
 * Abstract calibration that subclasses fill in. They supply the steps, the supported parameter and
 * requirement kinds, parameter creation, the blocking run and EndRunCalibration, while
 * BeginRunCalibration is built here on top of the blocking run.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A calibration of the instrument: its steps, parameters and requirements, and its run.
    /// </summary>
    public abstract class CalibrationContainer
    {
        public abstract IEnumerable<ICalibrationStep> Steps { get; }

        public abstract event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged;

        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();

        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);

        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type);

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters);

        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Runs <see cref="RunCalibrationBlocking"/> in the background; complete it with <see cref="EndRunCalibration"/>.
        /// </summary>
        public IAsyncResult BeginRunCalibration(IEnumerable<ICalibrationParameter> parameters, AsyncCallback callback, object state)
        {
            // The lambda captures parameters and calls the abstract RunCalibrationBlocking, so the
            // subclass's run is the work handed to AsyncHelper.BeginMethod. The sequence is not
            // enumerated here, and callback and state are passed on as they are.
            return AsyncHelper.BeginMethod(() => RunCalibrationBlocking(parameters), callback, state);
        }

        public abstract void EndRunCalibration(IAsyncResult asyncResult);
    }
}
