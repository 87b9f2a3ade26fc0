using Agilent.SA.Application.Controls;

namespace Agilent.SA.Measurements.Ccdf
{
    /// <summary>
    /// The view of the CMMB power statistics (CCDF) measurement.
    /// </summary>
    public class CMMBCcdfViewContainer : MeasurementView
    {
    }
}
