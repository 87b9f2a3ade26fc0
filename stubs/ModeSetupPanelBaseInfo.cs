// Stand-in for the analyzer's application framework (the host program): the base of a mode's Mode Setup panel.
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.UCF
{
    public class ModeSetupPanelBaseInfo : SoftPanelInfo
    {
        /// <summary>
        /// Calls InitializeComponent, where a mode adds its keys. The stand-in has no keys of its own
        /// to add, whatever addHostKeys says.
        /// </summary>
        public ModeSetupPanelBaseInfo(IDataDictionary data, IApplication application, bool addHostKeys)
            : base(data)
        {
            InitializeComponent();
        }

        protected virtual void InitializeComponent()
        {
        }
    }
}
