// Stand-in for the analyzer's application framework (the host program): the base of a measurement's view.
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Shows its measurement's name.
    /// </summary>
    public class MeasurementView : Label
    {
        private IMeasurement m_measurement;

        public MeasurementView()
        {
            Dock = DockStyle.Fill;
            TextAlign = ContentAlignment.MiddleCenter;
            Font = new Font(FontFamily.GenericSansSerif, 28);
        }

        public IMeasurement Measurement
        {
            get { return m_measurement; }
            set
            {
                m_measurement = value;
                Text = value.Name;
            }
        }
    }
}
