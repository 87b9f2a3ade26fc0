// Stand-in for the analyzer's application framework (the host program): where measurement data comes from.
namespace Agilent.SA.AppCommon
{
    public enum DataSourceSoapp
    {
        Inputs,
        CaptureBuffer
    }
}
