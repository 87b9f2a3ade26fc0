// Stand-in for the analyzer's application framework (the host program): the host's common strings.
namespace Agilent.SA.Application.ResourceCatalog.files.Common
{
    public static class CommonResources
    {
        public static string msgIncompatibleApps
        {
            get { return "Settings conflict; not available for this measurement"; }
        }
    }
}
