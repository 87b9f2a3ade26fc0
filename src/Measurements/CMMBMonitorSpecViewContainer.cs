using Agilent.SA.Application.Controls;

namespace Agilent.SA.Measurements.MonitorSpectrum
{
    /// <summary>
    /// The view of the CMMB monitor spectrum measurement.
    /// </summary>
    public class CMMBMonitorSpecViewContainer : MeasurementView
    {
    }
}
