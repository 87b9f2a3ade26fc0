// Stand-in for the analyzer's application framework (the host program): the holder of the host's resource managers; the mode names it but reads none.
namespace Agilent.SA.Application.AppCommon
{
    public static class AppResourceManagers
    {
    }
}
