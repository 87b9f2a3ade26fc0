// Stand-in for the analyzer's application framework (the host program): what the digital video modes' export and import panels share.
using Agilent.Sa.Data;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// One of Amplitude Correction, Capture Buffer and Channel Plan is chosen as the file's kind.
    /// </summary>
    public class DigitalVideoCommonFilePanel : SoftPanelInfo
    {
        public DigitalVideoCommonFilePanel(IDataDictionary data, IApplication application, string title)
            : base(data)
        {
            Title = title;
            m_enableKeysOnActivation = true;
            AmpCorSelectBtn = AddKey("Amplitude Correction");
            AmpCorSelectBtn.SelectedKeyState = true;
            CaptureBufferBtn = AddKey("Capture Buffer");
            ChanPlanBtn = AddKey("Channel Plan");
            OneOfNInfoListCollection.Add(new OneOfNInfoList(new IOneOfNSelectionInfo[] { AmpCorSelectBtn, CaptureBufferBtn, ChanPlanBtn }));
        }

        public SoftKeyInfo AmpCorSelectBtn { get; private set; }

        public SoftKeyInfo CaptureBufferBtn { get; private set; }

        public SoftKeyInfo ChanPlanBtn { get; private set; }
    }
}
