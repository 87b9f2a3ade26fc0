// Stand-in for the analyzer's application framework (the host program): the Input/Output panel.
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Its data source key is hidden until a mode shows it.
    /// </summary>
    public class IOPanelInfo : SoftPanelInfo
    {
        public IOPanelInfo(IDataDictionary data)
            : base(data)
        {
            Title = "Input/Output";
            SoftKeyInfo dataSource = AddKey("Data Source");
            dataSource.Name = "_dataSourceBtn";
            dataSource.Visible = false;
        }
    }
}
