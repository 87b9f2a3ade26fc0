using System;
using System.Resources;

using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Agilent.Sa.Data;
using Keysight.SA.Data;

using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.UCF;
using Agilent.SA.Measurements;
using MMF = Agilent.SA.Measurements.CMMBModeParamStateFactory;


namespace Agilent.SA.CMMB
{
    /// <summary>
    /// The ModeSetup panel, with soft keys that branch to the device type and radio BW panels.
    /// </summary>
    public class ModeSetupPanelInfo : ModeSetupPanelBaseInfo
    {
        private SA.InstInterfaces.IDataDictionary m_data;

        private ResourceManager m_res;

        /// <summary>
        /// Branch key that shows the current "Device Type" selection and opens the device panel.
        /// </summary>
        protected IOneOfNBranchSoftKeyInfo m_DeviceType = null;

        /// <summary>
        /// Branch key that shows the current "Radio BW" selection and opens the radio BW panel.
        /// </summary>
        protected IOneOfNBranchSoftKeyInfo m_RadioBW = null;

        public ModeSetupPanelInfo(IDataDictionary data)
            : base(data, null, false)
        {
            m_data = data;
        }

        /// <summary>
        /// The base keys are added first; these keys take positions 1 and 2 beside them.
        /// </summary>
        protected override void InitializeComponent()
        {
            base.InitializeComponent();
            this.HelpContext = (int)HelpFileTopics.ModeSetupPanelSAHMainModeSetupPanel;
            m_res = new ResourceManager(typeof(ModeSetupPanelInfo));

            m_DeviceType = SoftKeyInfoFactory.CreateInstance(m_DeviceType);
            m_DeviceType.ButtonStyle = OneOfNBranchStyle.Button;
            m_DeviceType.LabelText1 = m_res.GetString("DeviceTypeLabelText1");
            m_DeviceType.BranchContext = new SoftPanelActivationInfo(typeof(CMMBDevicePanelInfo));
            m_DeviceType.SelectedDataParameter = this._dataDictionary.SafeGet<IEnumParameter>("Device Type");
            m_DeviceType.Position = 1;
            m_DeviceType.HelpContext = (int)HelpFileTopics.ModeSetupPanelDeviceType;
            Add(m_DeviceType);

            m_RadioBW = SoftKeyInfoFactory.CreateInstance(m_RadioBW);
            m_RadioBW.ButtonStyle = OneOfNBranchStyle.Button;
            m_RadioBW.LabelText1 = m_res.GetString("RadioBWLabelText1");
            m_RadioBW.BranchContext = new SoftPanelActivationInfo(typeof(RadioBWPanelInfo));
            m_RadioBW.SelectedDataParameter = this._dataDictionary.SafeGet<IEnumParameter>("Radio BW");
            m_RadioBW.Position = 2;
            Add(m_RadioBW);
            
            base.Title = m_res.GetString("ModeSetupTitle");
        }
    }
}
