// Stand-in for the analyzer's application framework (the host program): the data source panel.
using Agilent.Sa.Data;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;
using Keysight.SA.Data;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Inputs and Capture Buffer set the application's "DataSource".
    /// </summary>
    public class DataSourcePanel : SoftPanelInfo
    {
        public DataSourcePanel(IApplication application, IDataDictionary data)
            : base(data)
        {
            Title = "Data Source";
            m_enableKeysOnActivation = true;
            InputsButton = AddKey("Inputs", DataSourceSoapp.Inputs);
            CaptureBufferButton = AddKey("Capture Buffer", DataSourceSoapp.CaptureBuffer);
            CurrentMeasToCaptureBufferButton = AddKey("Current Meas to Capture Buffer");
            OneOfNInfoListCollection.Add(new OneOfNInfoList(new IOneOfNSelectionInfo[] { InputsButton, CaptureBufferButton })
                { BindParameter = data.SafeGet<IEnumParameter>("DataSource") });
        }

        public SoftKeyInfo InputsButton { get; private set; }

        public SoftKeyInfo CaptureBufferButton { get; private set; }

        public SoftKeyInfo CurrentMeasToCaptureBufferButton { get; private set; }
    }
}
