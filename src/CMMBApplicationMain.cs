/*
 * Starts the CMMB application: Main passes its command-line arguments to the shared startup
 * routine, typed with this class and CMMBMainForm.
 */
using System;
using System.Windows.Forms;

using Agilent.Sa.SystemBase;

using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;

using ResMgrHolder = Agilent.SA.Application.AppCommon.AppResourceManagers;

namespace Agilent.SA.CMMB
{
    class CMMBApplicationMain : ApplicationMainBase
    {

        /// <summary>
        /// Windows Forms requires a single-threaded apartment on its entry thread.
        /// </summary>
        [STAThread]
        private static new void Main(string[] args)
        {
            ApplicationMainBase.DoMain<CMMBApplicationMain, CMMBMainForm>(args);
        }
        #region Constructor

        #endregion

    }
}
