// Stand-in for the analyzer's application framework (the host program): the base of a mode's process entry.
using System.Windows.Forms;

namespace Agilent.Sa.SystemBase
{
    public class ApplicationMainBase
    {
        public static void DoMain<TMain, TForm>(string[] args) where TForm : Form, new()
        {
            Application.EnableVisualStyles();
            Application.Run(new TForm());
        }
    }
}
