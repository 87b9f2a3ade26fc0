// Stand-in for the analyzer's application framework (the host program): the base of a mode's main form.
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;

namespace Agilent.Sa.Common
{
    public class ApplicationFormBase : Form
    {
        protected IApplication _theApp;

        protected ApplicationView _theAppView;

        public ApplicationFormBase()
        {
            ClientSize = new Size(1240, 640);
        }

        /// <summary>
        /// Creates the application under that name, has CreateView build its view, and shows it.
        /// </summary>
        protected void Start<TApp>(string name) where TApp : IApplication
        {
            _theApp = (IApplication)Activator.CreateInstance(typeof(TApp), name);
            CreateView();
            _theAppView.Dock = DockStyle.Fill;
            Controls.Add(_theAppView);
        }

        protected virtual void CreateView()
        {
        }
    }
}
