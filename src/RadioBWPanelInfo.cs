/*
 * Builds a soft-key panel for choosing the radio bandwidth, with one key for 2 MHz and one for 8
 * MHz, offered as a one-of-N choice. The constructor first creates and configures both keys, then
 * binds them as one group to the "Radio BW" enum parameter from the data dictionary. Pressing
 * either key goes back to the previous panel.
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
    /// Application Set panel
    /// </summary>
    class RadioBWPanelInfo : SoftPanelInfo
	{
		#region Construction

		public RadioBWPanelInfo( IDataDictionary data )
			: base(data)
		{
			InitializeComponent();

			// Must follow InitializeComponent, because m_BW2 and m_BW8 are null until that method
			// has created them.
			BindData();
		}

		#endregion Construction

		#region Member Variables

        //BW2_0MHz
		protected IOneOfNSelectionSoftKeyInfo m_BW2 = null;//2M

        //BW8_0MHz
		protected IOneOfNSelectionSoftKeyInfo m_BW8 = null;//8M

		#endregion Member Variables

		#region Private Methods

		/// <summary>
		/// Each key carries its bandwidth enum value in ButtonData and is placed at position 0 or
		/// 1, in the same order as the list in BindData.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(RadioBWPanelInfo));

			m_BW2 = SoftKeyInfoFactory.CreateInstance(this.m_BW2);
			m_BW2.ButtonStyle = ImmediateActionStyle.Button;
			m_BW2.LabelText1 = resources.GetString("BW2MHzLabelText1");
            m_BW2.Name = "2MHz";
			m_BW2.UserEnabled = false;
            m_BW2.ButtonData = MMF.enumRadioBW.BW2_0MHz;
			m_BW2.Click += new EventHandler(BW2_Clicked);
            m_BW2.Position = 0;

			m_BW8 = SoftKeyInfoFactory.CreateInstance(this.m_BW8);
			m_BW8.ButtonStyle = ImmediateActionStyle.Button;
			m_BW8.LabelText1 = resources.GetString("BW8MHzLabelText1");
            m_BW8.Name = "8MHz";
			m_BW8.UserEnabled = false;
            m_BW8.ButtonData = MMF.enumRadioBW.BW8_0MHz;
			m_BW8.Click += new EventHandler(BW8_Clicked);
            m_BW8.Position = 1;

			this.Add(m_BW2);	this.Add(m_BW8);

			this.Title = resources.GetString("Title");
			this.Name = "Radio BW";
			this.ActiveContext += new EventHandler(OnActiveContext);
		}

		private void BindData()
		{
			OneOfNInfoList oneOfNList = new OneOfNInfoList(new IOneOfNSelectionInfo[] {m_BW2, m_BW8});
            oneOfNList.BindParameter = _dataDictionary.SafeGet<IEnumParameter>("Radio BW");
			this.OneOfNInfoListCollection.Add(oneOfNList);
		}

		#endregion Private Methods
		#region Accessors
        
        public IOneOfNSelectionSoftKeyInfo BW2Button
        {
            get
            {
                return m_BW2;
            }
        }
        public IOneOfNSelectionSoftKeyInfo BW8Button
        {
            get
            {
                return m_BW8;
            }
        }
		#endregion Accessors

		#region Eventing

		private void OnActiveContext( object sender, EventArgs e )
		{
		}
        private void BW2_Clicked(object sender, System.EventArgs e)
        {
            // Like BW8_Clicked, this only navigates back and does not write the parameter itself.
            Previous();
        }
        private void BW8_Clicked(object sender, System.EventArgs e)
        {
            Previous();
        }

		#endregion Eventing
	}
}
