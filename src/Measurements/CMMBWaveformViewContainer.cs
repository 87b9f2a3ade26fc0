using Agilent.SA.Application.Controls;

namespace Agilent.SA.Measurements.Waveform
{
    /// <summary>
    /// The view of the CMMB waveform measurement.
    /// </summary>
    public class CMMBWaveformViewContainer : MeasurementView
    {
    }
}
