using Agilent.SA.Application.Controls;

namespace Agilent.SA.Measurements.ChannelPower
{
    /// <summary>
    /// The view of the CMMB channel power measurement.
    /// </summary>
    public class CMMBChpViewContainer : MeasurementView
    {
    }
}
