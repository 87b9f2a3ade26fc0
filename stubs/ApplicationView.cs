// Stand-in for the analyzer's application framework (the host program): the base of a mode's display, with the front panel's keys.
using System;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.UI.Shared.SpectrumAnalyzerControl;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// A row of hard keys, the active measurement view, the soft-key column and a status line.
    /// </summary>
    public class ApplicationView : UserControl
    {
        protected IApplication _application;

        /// <summary>
        /// The view of the current measurement, once AddView has made it.
        /// </summary>
        protected MeasurementView _currentMeasView;

        private MeasurementView m_activeView;

        private readonly Panel m_viewArea = new Panel { Dock = DockStyle.Fill };

        private readonly FlowLayoutPanel m_hardKeys = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };

        private readonly Label m_status = new Label { Dock = DockStyle.Bottom };

        private int m_nextMeasurementKey = 1;

        public ApplicationView()
        {
        }

        public ApplicationView(InstrumentStyle style, IApplication application)
        {
            _application = application;
            InstrumentServiceProvider = new InstrumentServices();
            InstrumentServiceProvider.GetService<MessageService>().Posted += text => m_status.Text = text;
            PanelBase = new SoftPanelContainer(application.DataDictionary) { Dock = DockStyle.Right, Width = 180 };
            PanelBase.AppPanelProvider[typeof(RecallPanel)] = new RecallPanel(application.DataDictionary);
            Controls.AddRange(new Control[] { m_viewArea, PanelBase, m_hardKeys, m_status });

            AddHardKey("Mode Setup", ProcessModeSetup);
            AddHardKey("Input/Output", () => PanelBase.SetContext(new SoftPanelActivationInfo(typeof(IOPanelInfo))));
            AddHardKey("Trigger", () => PanelBase.SetContext(new SoftPanelActivationInfo(new TriggerPanel(Application.CurrentMeasurement.DataDictionary))));
            AddHardKey("Export", () => OpenSaveRecallPanel(SaveRecallPanelType.Export));
            AddHardKey("Import", () => OpenSaveRecallPanel(SaveRecallPanelType.Import));
            AddHardKey("Recall", () => PanelBase.SetContext(new SoftPanelActivationInfo(typeof(RecallPanel))));
        }

        public IApplication Application
        {
            get { return _application; }
        }

        public IDataDictionary DataDictionary
        {
            get { return _application.DataDictionary; }
        }

        public SoftPanelContainer PanelBase { get; private set; }

        public InstrumentServices InstrumentServiceProvider { get; private set; }

        /// <summary>
        /// The view shown; setting it makes its measurement the current one.
        /// </summary>
        public MeasurementView ActiveMeasurementView
        {
            get { return m_activeView; }
            set
            {
                m_viewArea.Controls.Clear();
                m_viewArea.Controls.Add(value);
                m_activeView = value;
                _application.CurrentMeasurement = value.Measurement;
            }
        }

        /// <summary>
        /// Creates a view of that type for the measurement, with args for its constructor (null for
        /// none), and gives it a hard key.
        /// </summary>
        protected void AddView(IMeasurement measurement, Type viewType, params object[] args)
        {
            MeasurementView view = (MeasurementView)Activator.CreateInstance(viewType, args);
            view.Measurement = measurement;
            if (measurement == _application.CurrentMeasurement)
            {
                _currentMeasView = view;
            }
            Button key = AddHardKey(measurement.Name, () => ActiveMeasurementView = view);
            m_hardKeys.Controls.SetChildIndex(key, m_nextMeasurementKey++);
        }

        /// <summary>
        /// The Mode Setup hard key.
        /// </summary>
        protected virtual void ProcessModeSetup()
        {
        }

        private Button AddHardKey(string text, Action press)
        {
            Button key = new Button { Name = text, Text = text, AutoSize = true };
            key.Click += delegate { press(); };
            m_hardKeys.Controls.Add(key);
            return key;
        }

        private void OpenSaveRecallPanel(SaveRecallPanelType type)
        {
            UCF.SoftPanelInfo panel = InstrumentServiceProvider.GetService<ISaveRecallUI>().GetPanel(type, _application.Name);
            if (panel != null)
            {
                PanelBase.SetContext(new SoftPanelActivationInfo(panel));
            }
        }
    }
}
