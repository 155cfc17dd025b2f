using System.Drawing;
using System.Windows.Forms;

namespace Airport_Hotel_Display
{
    // The main window: the kiosk shows the name of the station it stands at
    internal sealed class DisplayForm : Form
    {
        public DisplayForm()
        {
            Text = General.getStationName(General.stationID);
            Label stationLabel = new Label();
            stationLabel.Text = Text;
            stationLabel.Font = new Font(Font.FontFamily, 24);
            stationLabel.TextAlign = ContentAlignment.MiddleCenter;
            stationLabel.Dock = DockStyle.Fill;
            Controls.Add(stationLabel);
        }
    }
}
