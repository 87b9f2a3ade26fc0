using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests share one X display and press keys on real forms, one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Agilent.SA.CMMB.Tests
{
    /// <summary>
    /// The started program, as a person sees it: the main form and its keys.
    /// </summary>
    internal sealed class FrontPanel : System.IDisposable
    {
        private readonly CMMBMainForm m_form = new CMMBMainForm();

        public FrontPanel()
        {
            m_form.Show();
            Display = m_form.Controls.OfType<CMMBAppDisplay>().Single();
        }

        public CMMBAppDisplay Display { get; private set; }

        /// <summary>
        /// The hard or soft key shown with that label.
        /// </summary>
        public Button Key(string label)
        {
            return m_form.Controls.Find(label, true).OfType<Button>().Single();
        }

        /// <summary>
        /// The value of the application's enum parameter of that name.
        /// </summary>
        public object Value(string name)
        {
            return ((Keysight.SA.Data.IEnumParameter)Display.DataDictionary[name]).Value;
        }

        public void Press(string label)
        {
            Key(label).PerformClick();
        }

        public void Dispose()
        {
            m_form.Dispose();
        }
    }
}
