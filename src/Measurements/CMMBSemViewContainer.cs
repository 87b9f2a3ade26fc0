using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.CMMB;
using Agilent.SA.Types;

namespace Agilent.SA.Measurements.Sem
{
    /// <summary>
    /// The view of the CMMB spectrum emission mask measurement.
    /// </summary>
    public class CMMBSemViewContainer : MeasurementView
    {
        /// <summary>
        /// Made with its measurement, the display that holds it and the spectrum mode it draws.
        /// </summary>
        public CMMBSemViewContainer(IMeasurement measurement, CMMBAppDisplay display, MeasMode mode)
        {
        }
    }
}
