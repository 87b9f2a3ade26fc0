// Stand-in for the analyzer's application framework (the host program): the save/recall service, which is also its UI.
using System;
using System.Collections.Generic;
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;

namespace Agilent.SA.Application
{
    public class SaveRecallService : ISaveRecallService, ISaveRecallUI
    {
        private readonly Dictionary<Tuple<SaveRecallPanelType, string>, SoftPanelInfo> m_panels =
            new Dictionary<Tuple<SaveRecallPanelType, string>, SoftPanelInfo>();

        public void Register(SaveRecallPanelType type, string applicationName, SoftPanelInfo panel)
        {
            m_panels[Tuple.Create(type, applicationName)] = panel;
        }

        /// <summary>
        /// The panel registered for that type and application, or null.
        /// </summary>
        public SoftPanelInfo GetPanel(SaveRecallPanelType type, string applicationName)
        {
            SoftPanelInfo panel;
            m_panels.TryGetValue(Tuple.Create(type, applicationName), out panel);
            return panel;
        }
    }
}
