/*
 * Builds a soft-key panel that offers two device types, transmitter and exciter, as a single
 * one-of-N choice. The constructor first creates and configures both keys, then binds them as one
 * group to the "Device Type" enum parameter from the data dictionary. Pressing either key goes
 * back to the previous panel.
 */
using System;
using System.Resources;
using System.Windows.Forms;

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
    /// Device Panel
    /// </summary>
    class CMMBDevicePanelInfo : SoftPanelInfo
	{
		#region Construction

		public CMMBDevicePanelInfo( IDataDictionary data )
			: base(data)
		{
			InitializeComponent();

			// Must run after InitializeComponent, because the list built here holds the two key
			// fields, which are still null before that call.
			BindData();
		}

		#endregion Construction

		#region Member Variables

        /// <summary>
        /// Both keys are created in InitializeComponent and stay null until then.
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo _transmitterKeyInfo = null;
        protected IOneOfNSelectionSoftKeyInfo _exciterKeyInfo = null;


		#endregion Member Variables

		#region Private Methods

		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(CMMBDevicePanelInfo));

			this.HelpContext = (int)HelpFileTopics.ModeSetupPanelDeviceType;

            this._transmitterKeyInfo = SoftKeyInfoFactory.CreateInstance(this._transmitterKeyInfo);
            this._exciterKeyInfo = SoftKeyInfoFactory.CreateInstance(this._exciterKeyInfo);

            this._transmitterKeyInfo.ButtonStyle = ImmediateActionStyle.Button;
            this._transmitterKeyInfo.LabelText1 = resources.GetString("_transmitterKeyInfo_LabelText1");
            this._transmitterKeyInfo.Name = "_transmitterKeyInfo";
            this._transmitterKeyInfo.UserEnabled = false;
            this._transmitterKeyInfo.ButtonData = MMF.enumDeviceType.Transmitter;
            this._transmitterKeyInfo.Click += new EventHandler(TransmitterKeyInfo_Clicked);
            this._transmitterKeyInfo.Position = 0;

            this._exciterKeyInfo.ButtonStyle = ImmediateActionStyle.Button;
            this._exciterKeyInfo.LabelText1 = resources.GetString("_exciterKeyInfo_LabelText1");
            this._exciterKeyInfo.Name = "_exciterKeyInfo";
            this._exciterKeyInfo.UserEnabled = false;
            this._exciterKeyInfo.ButtonData = MMF.enumDeviceType.Exciter;
            this._exciterKeyInfo.Click += new EventHandler(ExciterKeyInfo_Clicked);
            this._exciterKeyInfo.Position = 1;


            this.Add(this._transmitterKeyInfo);
            this.Add(this._exciterKeyInfo);

			this.Title = resources.GetString("Title");
			this.Name = "Device Type";
			this.ActiveContext += this.OnActiveContext;
		}

		private void BindData()
		{
			// The array order matches the key positions: transmitter at 0, exciter at 1.
			OneOfNInfoList oneOfNList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { this._transmitterKeyInfo, this._exciterKeyInfo });
            oneOfNList.BindParameter = this._dataDictionary.SafeGet<IEnumParameter>("Device Type");
			this.OneOfNInfoListCollection.Add(oneOfNList);
		}

		#endregion Private Methods
		#region Accessors
        public IOneOfNSelectionSoftKeyInfo TransmitterButton
        {
            get
            {
                return _transmitterKeyInfo;
            }
        }
        public IOneOfNSelectionSoftKeyInfo ExciterButton
        {
            get
            {
                return _exciterKeyInfo;
            }
        }
		#endregion Accessors

		#region Eventing

		private void OnActiveContext( object sender, EventArgs e )
		{
		}

        private void TransmitterKeyInfo_Clicked(object sender, System.EventArgs e)
        {
            // Both handlers only navigate back and set no value themselves.
            Previous();
        }
     private void ExciterKeyInfo_Clicked(object sender, System.EventArgs e)
        {
            Previous();
        }

		#endregion Eventing
	}
}
