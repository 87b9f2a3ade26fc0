using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.Sa.Common;
using Agilent.Sa.SystemBase;

using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.CMMB
{
    class CMMBMainForm : ApplicationFormBase
    {
		private System.ComponentModel.IContainer components;

		#region Startup

        public CMMBMainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            // The base load runs first so the form exists before the application named "CMMB"
            // starts.
            base.Start<CMMBApplication>("CMMB");
        }

        /// <summary>
        /// Called by the base form to build the view, which is handed the application created in
        /// Start.
        /// </summary>
        protected override void CreateView()
        {
            this._theAppView = new CMMBAppDisplay(InstrumentStyle.ModernSA, this._theApp);
        }
		#endregion

		#region Non-450 stuff

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is created in InitializeComponent and is disposed only on an explicit
			// dispose, never from the finalizer path.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// Always reached, so base resources are released even when there is no container.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "CMMBMainForm";
		}
		#endregion

		#endregion
    }
}
