// Stand-in for the analyzer's application framework (the host program): shared enums.
namespace Agilent.SA.Types
{
    public enum InstrumentStyle
    {
        ModernSA
    }

    public enum HelpFileTopics
    {
        ModeSetupPanelSAHMainModeSetupPanel,
        ModeSetupPanelDeviceType
    }

    public enum SoftKeyStates
    {
        Enabled,
        Disabled
    }

    public enum MeasMode
    {
        MEAS_TETRA_SPECTRUM
    }

    public enum TriggerSource
    {
        Immediate,
        Video,
        External
    }
}
