using System;
using Agilent.SA.AppCommon;
using Agilent.SA.Data;
using Agilent.SA.Measurements;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.UI.Shared.SpectrumAnalyzerControl;

namespace Agilent.SA.CMMB
{
    /// <remarks> This application view manages all measurement data display functions.  This manager class
    /// is designed to work with an Application object to hold and organize measurement data.  The Application holds the
    /// measurements and uses a Measurement Framework to display the measurments.   The MeasurementManager is passed to
    /// the Measurments at their run-time, so that Measurements can update the display.
    /// </remarks>
    public class CMMBAppDisplay : Agilent.SA.Application.Controls.ApplicationView
    {

        #region Data

        private System.ComponentModel.Container components = null;
        
        // external data import/export panels
        private DigitalVideoCommonExportPanel m_dvbExportPanel;
        private DigitalVideoCommonImportPanel m_dvbImportPanel;
        private DataSourcePanel m_dataSourcePanel;
        private Keysight.SA.Data.IEnumParameter m_EVMMeasType;
        private Keysight.SA.Data.IIntParameter m_TimeSlotLen;

        #endregion // Data

        #region Construction
        /// <summary>
        /// Default constructor for testing.  For testing only.
        /// </summary>
        public CMMBAppDisplay()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// This is the constructor using <b>Cola</b> paramaters
        /// </summary>
        public CMMBAppDisplay(InstrumentStyle theStyle, Agilent.SA.Application.IApplication theApp) :
            base(theStyle, theApp)
		{
			// Call to the InitializeComponent for the managed window class.
			InitializeComponent ();
            // Order matters: the panels are created here and SetupHelpId later assigns help ids to
            // their buttons, which would fail if they did not exist yet.
            AddSaveRecallStuff();
            CreateMeasurementDisplay();
            InitializeRecallSoftPanel();

            // Subscribed after the panels are built, since SetupIOPanelInfo hands out
            // m_dataSourcePanel as the branch context.
            base.PanelBase.PanelInfoCreated += new SoftPanelContainer.CreatePanelInfoEventHandler(OnPanelCreated);

            // Setup help Id for buttons which have help topic in our app
            SetupHelpId();
		}

        /// <summary>
        /// Create custom save recall panels and intercept SR UI creation
        /// </summary>
        private void AddSaveRecallStuff()
        {

            // The save/recall service is cast to the UI interface so custom panels can be
            // registered under this application's name.
            Agilent.SA.Application.ISaveRecallUI ui = (Agilent.SA.Application.ISaveRecallUI)InstrumentServiceProvider.GetService<ISaveRecallService>();
            // Add export panel which appears when the user is in the export dialog.
            m_dvbExportPanel = new DigitalVideoCommonExportPanel(DataDictionary, Application);
            // Registering by application name limits these export and import panels to dialogs
            // opened while this application is active.
            ui.Register(SaveRecallPanelType.Export, _application.Name, m_dvbExportPanel);

            // Add the import panel which appears when the user is in the import dialog.
            m_dvbImportPanel = new DigitalVideoCommonImportPanel(DataDictionary, Application);
            ui.Register(SaveRecallPanelType.Import, _application.Name, m_dvbImportPanel);

            m_dataSourcePanel = new DataSourcePanel(base.Application, DataDictionary);

            // Setup SoftPanel active handlers for current measurement so keys can be selectively enabled
            m_dvbExportPanel.ActiveContext += new EventHandler(OnExportPanelActiveContext);
            m_dvbImportPanel.ActiveContext += new EventHandler(OnImportPanelActiveContext);
            m_dataSourcePanel.ActiveContext += new EventHandler(OnDataSourcePanelActiveContext);
        }

        /// <summary>
        /// Create the measurement display
        /// </summary>
        private void CreateMeasurementDisplay()
        {
            // Each view is added only if the application provides a measurement with that name, so
            // a missing measurement just means no view for it.
            if(Application != null)
            {
                Agilent.SA.Application.IMeasurement currMeas = Application.GetMeasurement("ACP");
                if(currMeas != null)
                {
                    AddView(currMeas, typeof(Agilent.SA.Measurements.Acpr.CMMBAcprViewContainer), null);
                }
                currMeas = Application.GetMeasurement("PST");
                if(currMeas != null)
                {
                    AddView(currMeas, typeof(Agilent.SA.Measurements.Ccdf.CMMBCcdfViewContainer), null);
                }
                currMeas = Application.GetMeasurement("CHP");
                if (currMeas != null)
				{
                        AddView(currMeas, typeof(Agilent.SA.Measurements.ChannelPower.CMMBChpViewContainer), null);
                }
                currMeas = Application.GetMeasurement("OBW");
                if(currMeas != null)
                {
                    AddView(currMeas, typeof(Agilent.SA.Measurements.OccupiedBW.CMMBObwViewContainer), null);
                }
                currMeas = Application.GetMeasurement("WAV");
                if (currMeas != null)
				{
                        AddView(currMeas, typeof(Agilent.SA.Measurements.Waveform.CMMBWaveformViewContainer), null);
                }
                currMeas = Application.GetMeasurement("SEM");
                if(currMeas != null)
                {
                    // SEM is the only view given extra arguments: the measurement, this display,
                    // and a mode value.
                    AddView(currMeas, typeof(Agilent.SA.Measurements.Sem.CMMBSemViewContainer), currMeas,
                        this, MeasMode.MEAS_TETRA_SPECTRUM);
                }
                currMeas = Application.GetMeasurement("EVM");
                if(currMeas != null)
                {
                    AddView(currMeas, typeof(Agilent.SA.Measurements.CMMBEvmMeasurement.CMMBEvmViewContainer), null);
                }
                currMeas = Application.GetMeasurement("SPEC");
                if(currMeas != null)
                {                
                    AddView(currMeas, typeof(Agilent.SA.Measurements.MonitorSpectrum.CMMBMonitorSpecViewContainer), null);
                }

                // set current meas after we created everything

                if(_currentMeasView != null)
                {
                    // Done last because the current view is only known after all AddView calls
                    // have run; if none set it, the active view is left unchanged.
                    ActiveMeasurementView = _currentMeasView;
                }
            }
        }

        /// <summary>
        /// Handle the Mode Setup softpanel key with the method designed for managed apps.  
        /// Provide a ModeSetupPanelInfo as the context object.
        /// </summary>
        protected override void ProcessModeSetup()
        {
            // The Mode Setup key opens the managed-app panel by type instead of the base behavior.
            PanelBase.SetContext(new Agilent.SA.Application.SoftPanelActivationInfo(typeof(ModeSetupPanelInfo)));
        }

        /// <summary>
        /// Initialize the soft keys on the Recall panel. Some hard keys behave differently compared to 
        /// this panel when in "State" mode. For example, in "State" mode, the "State" key on the Recall panel  
        /// has a supplemental text. 
        /// </summary>
        private void InitializeRecallSoftPanel()
        {
            // Get a reference to the Recall panel
            Agilent.SA.Application.RecallPanel recallPanel = PanelBase.AppPanelProvider[typeof(Agilent.SA.Application.RecallPanel)] as Agilent.SA.Application.RecallPanel;
            if (recallPanel != null)
            {
                // Trace update has no meaning for this application's recall, so the key is hidden.
                recallPanel.TraceUpdateButton.Visible = false;

                // Clear out the supplemental text.
                recallPanel.StateButton.SupplementalText = "";
            }
        }

        #endregion // Construction

        #region PanelSetup

        private void OnPanelCreated(object sender, Application.PanelInfoCreatedEventArgs ea)
        {
            // A null argument is ignored; only IO panel info is customized, all other panel types
            // pass through unchanged.
            if(ea == null)
            {
                return;
            }

            Agilent.SA.Application.IOPanelInfo ioInfo = ea.SoftPanelInfo as Agilent.SA.Application.IOPanelInfo;

            if(ioInfo != null)
            {
                SetupIOPanelInfo(ioInfo);
            }
        }

        private void SetupIOPanelInfo(Agilent.SA.Application.IOPanelInfo info)
        {
            // first setup IO branch key
            Agilent.SA.Application.IBranchSoftKeyInfo branchKeyInfo = 
                info.GetSoftKeyInfo("_dataSourceBtn") as Agilent.SA.Application.IBranchSoftKeyInfo;
            if(branchKeyInfo != null)
            {
                IEnumParameter parameter = DataDictionary["DataSource"] as IEnumParameter;
                // The cast assumes the "DataSource" entry exists and is an enum parameter; any
                // value other than Inputs is shown as Capture Buffer.
                if((DataSourceSoapp)parameter.Value == DataSourceSoapp.Inputs)
                {
                    branchKeyInfo.SupplementalText = "Inputs";
                }
                else
                {
                    branchKeyInfo.SupplementalText = "Capture Buffer";
                }
                branchKeyInfo.Visible = true;
                // Opening the branch key activates the shared data source panel created in
                // AddSaveRecallStuff, so that panel must exist before any IO panel info is
                // created.
                branchKeyInfo.BranchContext = new Agilent.SA.Application.SoftPanelActivationInfo(m_dataSourcePanel);
            }
        }

        /// <summary>
        /// Used to set export panel state based on current measurement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnExportPanelActiveContext(object sender, EventArgs e)
        {
            DigitalVideoCommonExportPanel panel = sender as DigitalVideoCommonExportPanel;

            // Measurement identity is compared by reference against the instance returned for each
            // name; if the lookup returns null and no measurement is current, this branch is also
            // taken.
            if(Application.CurrentMeasurement == Application.GetMeasurement("CHP"))
            {
                // UserEnabled stays true while Enabled is false, so the key shows as disabled but
                // still raises DisabledClick, which posts the settings-conflict message instead of
                // doing nothing.
                panel.AmpCorSelectBtn.UserEnabled = true;
                panel.AmpCorSelectBtn.Enabled = false;
                panel.AmpCorSelectBtn.KeyState = SoftKeyStates.Disabled;
                // Removing before adding keeps exactly one handler attached, since this runs each
                // time the panel becomes active and would otherwise post the error message once
                // per activation.
                panel.AmpCorSelectBtn.DisabledClick -= new System.EventHandler(OnCorrDisabledClick);
                panel.AmpCorSelectBtn.DisabledClick += new System.EventHandler(OnCorrDisabledClick);
            }
            if (Application.CurrentMeasurement == Application.GetMeasurement("EVM")
                && Application.CurrentMeasurement.DataDictionary != null
                && Application.CurrentMeasurement.DataDictionary.Contains("EVM Meas Type"))
            {
                panel.CaptureBufferBtn.UserEnabled = true;
                // These fields are overwritten on every activation of any of the three panels, so
                // they always hold the values of the most recent EVM activation and may be null
                // when the names are absent.
                m_EVMMeasType = Application.CurrentMeasurement.DataDictionary.SafeGet<IEnumParameter>("EVM Meas Type");
                m_TimeSlotLen = Application.CurrentMeasurement.DataDictionary.SafeGet<IIntParameter>("Time Slot Len");
                // The capture-buffer key is enabled only when the trigger source is Immediate, or
                // when the EVM type is PSS with a time slot length of exactly 1; any other trigger
                // with any other type or slot length disables it.
                if (Application.CurrentMeasurement.DataDictionary.SafeGet<IEnumParameter>("TriggerSource").Value.Equals(TriggerSource.Immediate) ||
                    (m_EVMMeasType != null && m_EVMMeasType.Value.Equals(Agilent.SA.Measurements.CMMBEvmMeasurement.enumEVMMeasType.PSS)
                    && m_TimeSlotLen != null && m_TimeSlotLen.Value == 1))
                {
                    panel.CaptureBufferBtn.Enabled = true;
                }
                else
                {
                    panel.CaptureBufferBtn.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// Used to set import panel state based on current measurement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnImportPanelActiveContext(object sender, EventArgs e)
        {
            DigitalVideoCommonImportPanel panel = sender as DigitalVideoCommonImportPanel;

            if (Application.CurrentMeasurement == Application.GetMeasurement("CHP"))
            {
                panel.AmpCorSelectBtn.UserEnabled = true;
                panel.AmpCorSelectBtn.Enabled = false;
                panel.AmpCorSelectBtn.KeyState = SoftKeyStates.Disabled;
                // Remove then add so repeated activations never stack duplicate handlers on the
                // disabled key.
                panel.AmpCorSelectBtn.DisabledClick -= new System.EventHandler(OnCorrDisabledClick);
                panel.AmpCorSelectBtn.DisabledClick += new System.EventHandler(OnCorrDisabledClick);
                // Unlike the export panel, the import panel also clears the selected state so a
                // correction choice left from another measurement is not shown as selected under
                // CHP.
                panel.AmpCorSelectBtn.SelectedKeyState = false;
            }
            if (Application.CurrentMeasurement == Application.GetMeasurement("EVM")
                && Application.CurrentMeasurement.DataDictionary != null
                && Application.CurrentMeasurement.DataDictionary.Contains("EVM Meas Type"))
            {
                panel.CaptureBufferBtn.UserEnabled = true;
                m_EVMMeasType = Application.CurrentMeasurement.DataDictionary.SafeGet<IEnumParameter>("EVM Meas Type");
                m_TimeSlotLen = Application.CurrentMeasurement.DataDictionary.SafeGet<IIntParameter>("Time Slot Len");
                if (Application.CurrentMeasurement.DataDictionary.SafeGet<IEnumParameter>("TriggerSource").Value.Equals(TriggerSource.Immediate) ||
                    (m_EVMMeasType != null && m_EVMMeasType.Value.Equals(Agilent.SA.Measurements.CMMBEvmMeasurement.enumEVMMeasType.PSS)
                    && m_TimeSlotLen != null && m_TimeSlotLen.Value == 1))
                {
                    panel.CaptureBufferBtn.Enabled = true;
                }
                else
                {
                    panel.CaptureBufferBtn.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// Used to set data source panel state based on current measurement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDataSourcePanelActiveContext(object sender, EventArgs e)
        {
            DataSourcePanel panel = sender as DataSourcePanel;

            if (Application.CurrentMeasurement == Application.GetMeasurement("EVM")
                && Application.CurrentMeasurement.DataDictionary != null
                && Application.CurrentMeasurement.DataDictionary.Contains("EVM Meas Type"))
            {
                panel.CurrentMeasToCaptureBufferButton.UserEnabled = true;
                m_EVMMeasType = Application.CurrentMeasurement.DataDictionary.SafeGet<IEnumParameter>("EVM Meas Type");
                m_TimeSlotLen = Application.CurrentMeasurement.DataDictionary.SafeGet<IIntParameter>("Time Slot Len");
                // Same rule as the export and import panels: Immediate trigger, or PSS with a time
                // slot length of 1, enables copying the current measurement to the capture buffer.
                if (Application.CurrentMeasurement.DataDictionary.SafeGet<IEnumParameter>("TriggerSource").Value.Equals(TriggerSource.Immediate) ||
                    (m_EVMMeasType != null && m_EVMMeasType.Value.Equals(Agilent.SA.Measurements.CMMBEvmMeasurement.enumEVMMeasType.PSS)
                    && m_TimeSlotLen != null && m_TimeSlotLen.Value == 1))
                {
                    panel.CurrentMeasToCaptureBufferButton.Enabled = true;
                }
                else
                {
                    panel.CurrentMeasToCaptureBufferButton.Enabled = false;
                    // Only the disabling branch also turns off the capture buffer source key, so
                    // the user cannot pick a buffer this measurement cannot fill; the enabling
                    // branch leaves that key as it was.
                    panel.CaptureBufferButton.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Shown when the user presses the greyed correction key under CHP, reporting a settings
        /// conflict instead of ignoring the press.
        /// </summary>
        private void OnCorrDisabledClick(object sender, EventArgs e)
        {
            IMessageService msgService = InstrumentServiceProvider.GetService<IMessageService>();
            msgService.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.SettingsConflict,
                Agilent.SA.Application.ResourceCatalog.files.Common.CommonResources.msgIncompatibleApps);
        }

        #endregion // PanelSetup

        /// <summary>
        /// Help topic ids for the buttons this application adds or shares; the numbers are keys
        /// into the help system.
        /// </summary>
        private void SetupHelpId()
        {
            m_dvbExportPanel.CaptureBufferBtn.HelpContext = 40080;
            m_dvbImportPanel.CaptureBufferBtn.HelpContext = 40078;
            m_dvbExportPanel.MeasResultHelpMapID = 40079;
            m_dvbExportPanel.ChanPlanBtn.HelpContext = 40077;
            m_dvbImportPanel.ChanPlanBtn.HelpContext = 40076;
            
            // io data selection panel
            m_dataSourcePanel.HelpContext = 3095;
            m_dataSourcePanel.InputsButton.HelpContext = 3096;
            m_dataSourcePanel.CaptureBufferButton.HelpContext = 3097;
            m_dataSourcePanel.CurrentMeasToCaptureBufferButton.HelpContext = 3099;
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on explicit dispose, not from a finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion // Dispose

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion // Component Designer generated code
    }
}
