using Agilent.SA.Application.Controls;

namespace Agilent.SA.Measurements.Acpr
{
    /// <summary>
    /// The view of the CMMB adjacent channel power measurement.
    /// </summary>
    public class CMMBAcprViewContainer : MeasurementView
    {
    }
}
