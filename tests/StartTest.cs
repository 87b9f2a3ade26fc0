/*
 * Starts the main form and checks that the application is CMMB, with the monitor spectrum view and
 * a key for each measurement. It then presses CHP and checks that both the view and the current
 * measurement switch.
 */
using Agilent.SA.Measurements.ChannelPower;
using Agilent.SA.Measurements.MonitorSpectrum;
using Xunit;

namespace Agilent.SA.CMMB.Tests
{
    public class StartTest
    {
        [Fact]
        public void MainFormStartsTheModeAndMeasurementKeysSwitchTheView()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                Assert.Equal("CMMB", panel.Display.Application.Name);
                Assert.IsType<CMMBMonitorSpecViewContainer>(panel.Display.ActiveMeasurementView);
                foreach (string name in new[] { "ACP", "PST", "CHP", "OBW", "WAV", "SEM", "EVM", "SPEC" })
                {
                    Assert.NotNull(panel.Key(name));
                }

                panel.Press("CHP");

                Assert.IsType<CMMBChpViewContainer>(panel.Display.ActiveMeasurementView);
                // Same checks that the current measurement is the very object registered as CHP.
                Assert.Same(panel.Display.Application.GetMeasurement("CHP"), panel.Display.Application.CurrentMeasurement);
            }
        }
    }
}
