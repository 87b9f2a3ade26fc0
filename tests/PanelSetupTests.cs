/*
 * Checks panel behaviour that spans measurements and the host's shared panels, all through key
 * presses on a started form. Tests read results from key text, from the panel the display holds as
 * current, from the display's data dictionary, or from messages posted to the message service. The
 * EVM test sets its measurement parameters directly in that measurement's dictionary. It walks a
 * table of cases and checks the capture-buffer keys on the Export, Import and Data Source panels.
 */
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog.files.Common;
using Agilent.SA.Data;
using Agilent.SA.Measurements.CMMBEvmMeasurement;
using Agilent.SA.Types;
using Xunit;

namespace Agilent.SA.CMMB.Tests
{
    public class PanelSetupTests
    {
        [Fact]
        public void DataSourceKeyShowsAndSetsTheDataSource()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                panel.Press("Input/Output");
                Assert.Contains("Inputs", panel.Key("Data Source").Text);
                panel.Press("Data Source");
                panel.Press("Capture Buffer");
                // The parameter is named DataSource, without the space that the key label has.
                Assert.Equal(DataSourceSoapp.CaptureBuffer, panel.Value("DataSource"));

                // Showing Input/Output again redraws its keys, so the second text line of the Data
                // Source key must now read the new choice.
                panel.Press("Input/Output");

                Assert.Contains("Capture Buffer", panel.Key("Data Source").Text);
            }
        }

        [Fact]
        public void ExportUnderChpPostsSettingsConflictOncePerPress()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                int posted = 0;
                string message = null;
                // Counts every posted message and keeps the text of the last one.
                panel.Display.InstrumentServiceProvider.GetService<MessageService>().Posted += text => { posted++; message = text; };
                panel.Press("CHP");
                panel.Press("Export");
                panel.Press("Export");

                panel.Press("Amplitude Correction");

                // Across the two Export presses and the Amplitude Correction press, exactly one
                // message is expected, and it carries number -221.
                Assert.Equal(1, posted);
                Assert.Equal("-221, " + CommonResources.msgIncompatibleApps, message);
            }
        }

        [Fact]
        public void ImportUnderChpShowsAmplitudeCorrectionUnselected()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                panel.Press("CHP");
                panel.Press("Import");

                DigitalVideoCommonImportPanel import = (DigitalVideoCommonImportPanel)panel.Display.PanelBase.CurrentPanel;
                Assert.False(import.AmpCorSelectBtn.SelectedKeyState);
                // The amplitude correction key is expected to be both unselected and disabled, not
                // only one of the two.
                Assert.False(import.AmpCorSelectBtn.Enabled);
            }
        }

        [Fact]
        public void EvmCaptureBufferKeysFollowTriggerMeasTypeAndSlotLength()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                DataDictionary evm = (DataDictionary)panel.Display.Application.GetMeasurement("EVM").DataDictionary;
                panel.Press("EVM");
                // Each row holds the trigger key label, EVM Meas Type, Time Slot Len, and whether
                // the capture-buffer keys should be enabled. For example, Video with PSS is
                // enabled at slot length 1 but not at 2.
                foreach (object[] row in new[]
                {
                    new object[] { "Immediate", enumEVMMeasType.Normal, 2, true },
                    new object[] { "Video", enumEVMMeasType.PSS, 1, true },
                    new object[] { "Video", enumEVMMeasType.PSS, 2, false },
                    new object[] { "External", enumEVMMeasType.Normal, 1, false },
                })
                {
                    panel.Press("Trigger");
                    // Trigger keys are named by the TriggerSource values and bound to the
                    // measurement's TriggerSource, so this press sets it.
                    panel.Press((string)row[0]);
                    ((EnumParameter)evm["EVM Meas Type"]).Value = row[1];
                    ((IntParameter)evm["Time Slot Len"]).Value = (int)row[2];
                    bool enabled = (bool)row[3];

                    panel.Press("Export");
                    Assert.Equal(enabled, ((DigitalVideoCommonFilePanel)panel.Display.PanelBase.CurrentPanel).CaptureBufferBtn.Enabled);
                    panel.Press("Import");
                    Assert.Equal(enabled, ((DigitalVideoCommonFilePanel)panel.Display.PanelBase.CurrentPanel).CaptureBufferBtn.Enabled);
                    panel.Press("Input/Output");
                    panel.Press("Data Source");
                    DataSourcePanel dataSource = (DataSourcePanel)panel.Display.PanelBase.CurrentPanel;
                    Assert.Equal(enabled, dataSource.CurrentMeasToCaptureBufferButton.Enabled);
                    Assert.Equal(enabled, dataSource.CaptureBufferButton.Enabled);
                }
                // The last row pressed External, so the EVM dictionary must hold that value.
                Assert.Equal(TriggerSource.External, ((EnumParameter)evm["TriggerSource"]).Value);
            }
        }

        [Fact]
        public void RecallHidesTraceUpdateAndClearsStateText()
        {
            using (FrontPanel panel = new FrontPanel())
            {
                panel.Press("Recall");

                RecallPanel recall = (RecallPanel)panel.Display.PanelBase.CurrentPanel;
                Assert.False(recall.TraceUpdateButton.Visible);
                // Trim drops the line break that is left when the key has no second text.
                Assert.Equal("State", panel.Key("State").Text.Trim());
            }
        }
    }
}
