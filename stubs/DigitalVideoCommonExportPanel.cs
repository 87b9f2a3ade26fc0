// Stand-in for the analyzer's application framework (the host program): the digital video modes' export panel.
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;

namespace Agilent.SA.AppCommon
{
    public class DigitalVideoCommonExportPanel : DigitalVideoCommonFilePanel
    {
        private readonly SoftKeyInfo m_measResult;

        public DigitalVideoCommonExportPanel(IDataDictionary data, IApplication application)
            : base(data, application, "Export")
        {
            m_measResult = AddKey("Meas Results");
        }

        /// <summary>
        /// The help topic of the Meas Results key.
        /// </summary>
        public int MeasResultHelpMapID
        {
            get { return m_measResult.HelpContext; }
            set { m_measResult.HelpContext = value; }
        }
    }
}
