/*
 * An abstract servo focus parameter with the current focus mode and the supported modes. The Mode
 * setter does not check the mode against that list.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// The focus mode, with the focus modes the instrument supports.
    /// </summary>
    public abstract class ServoFocusParameterFocusMode : IServoFocusAdvancedParameter
    {
        private FocusMode _mode;

        protected ServoFocusParameterFocusMode(IEnumerable<FocusMode> supportedFocusModes, FocusMode mode)
        {
            // ToList takes a snapshot, so later changes to the passed sequence do not reach
            // SupportedFocusModes; a null sequence throws ArgumentNullException.
            SupportedFocusModes = supportedFocusModes.ToList();
            _mode = mode;
        }

        public IEnumerable<FocusMode> SupportedFocusModes { get; private set; }

        public virtual FocusMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
    }
}
