// Stand-in for the analyzer's application framework (the host program): the digital video modes' import panel.
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.AppCommon
{
    public class DigitalVideoCommonImportPanel : DigitalVideoCommonFilePanel
    {
        public DigitalVideoCommonImportPanel(IDataDictionary data, IApplication application)
            : base(data, application, "Import")
        {
        }
    }
}
