using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Passes the native step changes of a calibration to its CalibrationStepChanged event.
    /// </summary>
    internal class CalibrationStepChangedListener : ICalibrationStepChangedListenerProxy, IListenerBridge<CalibrationStepChangedEventArgs>
    {
        private StepMapper _stepMapper;

        public IEventInvokeQueue<CalibrationStepChangedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<CalibrationStepChangedEventArgs> EventHandler { get; set; }

        public void SetStepMapper(StepMapper stepMapper)
        {
            _stepMapper = stepMapper;
        }

        /// <summary>
        /// Changes that arrive before the bridge sets a queue and a step mapper are dropped.
        /// </summary>
        public override void calibrationStepChanged(ICalibrationStepProxy arg0)
        {
            var eventInvokeQueue = EventInvokeQueue;
            var stepMapper = _stepMapper;
            if (eventInvokeQueue != null && stepMapper != null)
            {
                eventInvokeQueue.Enqueue(new CalibrationStepChangedEventArgs(stepMapper.MapStep(arg0)));
            }
        }
    }
}
