// Stand-in for the analyzer's application framework (the host program): SCPI error numbers.
namespace Keysight.Ccl.Api
{
    public enum ScpiStatusNumber
    {
        SettingsConflict = -221
    }
}
