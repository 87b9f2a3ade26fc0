// Stand-in for the analyzer's application framework (the host program): the panel the soft-key container has just created.
using System;
using Agilent.SA.UCF;

namespace Agilent.SA.Application
{
    public class PanelInfoCreatedEventArgs : EventArgs
    {
        public PanelInfoCreatedEventArgs(SoftPanelInfo panel)
        {
            SoftPanelInfo = panel;
        }

        public SoftPanelInfo SoftPanelInfo { get; private set; }
    }
}
