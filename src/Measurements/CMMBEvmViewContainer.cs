using Agilent.SA.Application.Controls;

namespace Agilent.SA.Measurements.CMMBEvmMeasurement
{
    /// <summary>
    /// The view of the CMMB modulation accuracy (EVM) measurement.
    /// </summary>
    public class CMMBEvmViewContainer : MeasurementView
    {
    }
}
