// Stand-in for the analyzer's application framework (the host program): the Trigger panel.
using System;
using System.Linq;
using Agilent.Sa.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.UCF;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// A key for each trigger source, bound to the measurement's "TriggerSource".
    /// </summary>
    public class TriggerPanel : SoftPanelInfo
    {
        public TriggerPanel(IDataDictionary measurementData)
            : base(measurementData)
        {
            Title = "Trigger";
            IOneOfNSelectionInfo[] keys = Enum.GetValues(typeof(TriggerSource)).Cast<object>()
                .Select(source => AddKey(source.ToString(), source)).ToArray();
            OneOfNInfoListCollection.Add(new OneOfNInfoList(keys) { BindParameter = measurementData.SafeGet<IEnumParameter>("TriggerSource") });
        }
    }
}
