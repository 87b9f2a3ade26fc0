// Stand-in for the analyzer's application framework (the host program): a soft-key panel.
using System;
using System.Collections.Generic;
using Agilent.Sa.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.UI.Shared.SpectrumAnalyzerControl;

namespace Agilent.SA.UCF
{
    public class SoftPanelInfo
    {
        protected IDataDictionary _dataDictionary;

        private readonly List<SoftKeyInfo> m_keys = new List<SoftKeyInfo>();

        internal SoftPanelContainer m_container;

        internal SoftPanelInfo m_previous;

        /// <summary>
        /// The host's panels whose keys a mode disables per measurement have them enabled again
        /// each time they are shown, before ActiveContext is raised.
        /// </summary>
        internal bool m_enableKeysOnActivation;

        public SoftPanelInfo(IDataDictionary data)
        {
            _dataDictionary = data;
            OneOfNInfoListCollection = new List<OneOfNInfoList>();
        }

        public string Title { get; set; }

        public string Name { get; set; }

        public int HelpContext { get; set; }

        public List<OneOfNInfoList> OneOfNInfoListCollection { get; private set; }

        internal IEnumerable<SoftKeyInfo> Keys
        {
            get { return m_keys; }
        }

        /// <summary>
        /// Raised each time the panel is shown.
        /// </summary>
        public event EventHandler ActiveContext;

        public void Add(ISoftKeyInfo key)
        {
            m_keys.Add((SoftKeyInfo)key);
        }

        /// <summary>
        /// Adds a key of the host's own below those added before.
        /// </summary>
        internal SoftKeyInfo AddKey(string label, object buttonData = null)
        {
            SoftKeyInfo key = new SoftKeyInfo { LabelText1 = label, Position = m_keys.Count, ButtonData = buttonData };
            Add(key);
            return key;
        }

        public ISoftKeyInfo GetSoftKeyInfo(string name)
        {
            return m_keys.Find(key => key.Name == name);
        }

        /// <summary>
        /// Goes back to the panel that was shown before this one.
        /// </summary>
        public void Previous()
        {
            if (m_previous != null)
            {
                m_container.Activate(m_previous);
            }
        }

        internal void OnActiveContext()
        {
            if (m_enableKeysOnActivation)
            {
                foreach (SoftKeyInfo key in m_keys)
                {
                    key.Enabled = true;
                    key.KeyState = SoftKeyStates.Enabled;
                }
            }
            ActiveContext?.Invoke(this, EventArgs.Empty);
        }
    }
}
