// Stand-in for the analyzer's application framework (the host program): the soft-key column, which shows one panel at a time.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.Sa.Data;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;

namespace Agilent.SA.UI.Shared.SpectrumAnalyzerControl
{
    public class SoftPanelContainer : FlowLayoutPanel
    {
        public delegate void CreatePanelInfoEventHandler(object sender, PanelInfoCreatedEventArgs ea);

        private readonly IDataDictionary m_data;

        private readonly ToolTip m_toolTip = new ToolTip();

        /// <summary>
        /// The container creates the panels it has none of with this dictionary.
        /// </summary>
        public SoftPanelContainer(IDataDictionary data)
        {
            m_data = data;
            AppPanelProvider = new Dictionary<Type, SoftPanelInfo>();
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
        }

        /// <summary>
        /// Raised when the container has created a panel, before it is shown.
        /// </summary>
        public event CreatePanelInfoEventHandler PanelInfoCreated;

        /// <summary>
        /// The host's own panels, by type, shown instead of new ones.
        /// </summary>
        public Dictionary<Type, SoftPanelInfo> AppPanelProvider { get; private set; }

        public SoftPanelInfo CurrentPanel { get; private set; }

        /// <summary>
        /// Shows the panel that info holds, else the one AppPanelProvider holds for its type, else a
        /// new one of that type; Previous on it comes back to the panel shown now.
        /// </summary>
        public void SetContext(SoftPanelActivationInfo info)
        {
            SoftPanelInfo panel = info.PanelInfo;
            if (panel == null && !AppPanelProvider.TryGetValue(info.PanelType, out panel))
            {
                panel = (SoftPanelInfo)Activator.CreateInstance(info.PanelType, m_data);
                PanelInfoCreated?.Invoke(this, new PanelInfoCreatedEventArgs(panel));
            }
            if (panel != CurrentPanel)
            {
                panel.m_previous = CurrentPanel;
            }
            Activate(panel);
        }

        internal void Activate(SoftPanelInfo panel)
        {
            panel.m_container = this;
            CurrentPanel = panel;
            panel.OnActiveContext();
            Draw();
        }

        private void Draw()
        {
            SuspendLayout();
            foreach (Control old in Controls.Cast<Control>().ToArray())
            {
                old.Dispose();
            }
            Controls.Add(new Label { Text = CurrentPanel.Title, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
            foreach (OneOfNInfoList list in CurrentPanel.OneOfNInfoListCollection)
            {
                list.Refresh();
            }
            foreach (SoftKeyInfo key in CurrentPanel.Keys.Where(k => k.Visible).OrderBy(k => k.Position))
            {
                object second = key.SelectedDataParameter != null ? key.SelectedDataParameter.Value : key.SupplementalText;
                Button button = new Button { Name = key.LabelText1, Text = key.LabelText1 + "\n" + second, Size = new Size(170, 48) };
                button.ForeColor = key.Greyed ? SystemColors.GrayText : SystemColors.ControlText;
                button.BackColor = key.SelectedKeyState ? Color.LightSkyBlue : SystemColors.Control;
                m_toolTip.SetToolTip(button, "Help topic " + key.HelpContext);
                button.Click += delegate { Press(key); };
                Controls.Add(button);
            }
            ResumeLayout();
        }

        private void Press(SoftKeyInfo key)
        {
            SoftPanelInfo panel = CurrentPanel;
            if (key.Greyed)
            {
                if (key.UserEnabled)
                {
                    key.OnDisabledClick();
                }
            }
            else
            {
                if (key.BranchContext != null)
                {
                    SetContext(key.BranchContext);
                }
                foreach (OneOfNInfoList list in panel.OneOfNInfoListCollection)
                {
                    list.Select(key);
                }
                key.OnClick();
            }
            Draw();
        }
    }
}
