/*
 * Drives the Mode Setup branches by pressing keys on a started form. Each test opens a choice
 * panel and picks one key, then checks the mode parameter that key set and that the display is
 * back on the Mode Setup panel.
 */
using Agilent.SA.Measurements;
using Xunit;

namespace Agilent.SA.CMMB.Tests
{
    public class ModeSetupTests
    {
        [Fact]
        public void ExciterIsSetFromModeSetupAndShownOnItsKey()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                panel.Press("Mode Setup");
                // A key's text is its label, a line break, then its bound value or supplemental
                // text, so this checks the device type shown on the key.
                Assert.Contains("Transmitter", panel.Key("Device Type").Text);
                panel.Press("Device Type");
                Assert.IsType<CMMBDevicePanelInfo>(panel.Display.PanelBase.CurrentPanel);

                panel.Press("Exciter");

                Assert.Equal(CMMBModeParamStateFactory.enumDeviceType.Exciter, panel.Value("Device Type"));
                Assert.IsType<ModeSetupPanelInfo>(panel.Display.PanelBase.CurrentPanel);
                Assert.Contains("Exciter", panel.Key("Device Type").Text);
            }
        }

        [Fact]
        public void RadioBWIsSetFromModeSetup()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                panel.Press("Mode Setup");
                panel.Press("Radio BW");
                Assert.IsType<RadioBWPanelInfo>(panel.Display.PanelBase.CurrentPanel);

                panel.Press("2 MHz");

                Assert.Equal(CMMBModeParamStateFactory.enumRadioBW.BW2_0MHz, panel.Value("Radio BW"));
                Assert.IsType<ModeSetupPanelInfo>(panel.Display.PanelBase.CurrentPanel);
            }
        }
    }
}
