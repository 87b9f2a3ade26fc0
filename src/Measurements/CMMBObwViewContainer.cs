using Agilent.SA.Application.Controls;

namespace Agilent.SA.Measurements.OccupiedBW
{
    /// <summary>
    /// The view of the CMMB occupied bandwidth measurement.
    /// </summary>
    public class CMMBObwViewContainer : MeasurementView
    {
    }
}
