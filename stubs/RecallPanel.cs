// Stand-in for the analyzer's application framework (the host program): the Recall panel.
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;

namespace Agilent.SA.Application
{
    public class RecallPanel : SoftPanelInfo
    {
        public RecallPanel(IDataDictionary data)
            : base(data)
        {
            Title = "Recall";
            StateButton = AddKey("State");
            StateButton.SupplementalText = "Register 1";
            TraceUpdateButton = AddKey("Trace Update");
        }

        public SoftKeyInfo StateButton { get; private set; }

        public SoftKeyInfo TraceUpdateButton { get; private set; }
    }
}
