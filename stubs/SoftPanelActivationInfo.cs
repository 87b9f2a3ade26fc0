// Stand-in for the analyzer's application framework (the host program): what a panel change asks for.
using System;
using Agilent.SA.UCF;

namespace Agilent.SA.Application
{
    /// <summary>
    /// A panel to show: this instance, or one of this type.
    /// </summary>
    public class SoftPanelActivationInfo
    {
        public SoftPanelActivationInfo(Type panelType)
        {
            PanelType = panelType;
        }

        public SoftPanelActivationInfo(SoftPanelInfo panel)
        {
            PanelInfo = panel;
        }

        public Type PanelType { get; private set; }

        public SoftPanelInfo PanelInfo { get; private set; }
    }
}
