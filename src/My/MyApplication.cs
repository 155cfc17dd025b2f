using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;

namespace Airport_Hotel_Display.My
{
    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication()
        {
            SaveMySettingsOnExit = true;
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
            Startup += new StartupEventHandler(MyApplication_Startup);
            Shutdown += new ShutdownEventHandler(MyApplication_Shutdown);
        }

        [STAThread]
        internal static void Main(string[] Args)
        {
            MyProject.Application.Run(Args);
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new DisplayForm();
        }

        private void MyApplication_Startup(object sender, StartupEventArgs e)
        {
            // The first argument is the number of the station this kiosk stands at
            if (e.CommandLine.Count > 0)
            {
                General.stationID = (int)Math.Round(Conversion.Val(e.CommandLine[0]));
            }
            // connectToDatabase has already told the user why it failed; end without a window
            e.Cancel = !General.connectToDatabase();
        }

        // Shutdown is raised only when Startup was not cancelled, so the open succeeded
        private void MyApplication_Shutdown(object sender, EventArgs e)
        {
            General.closeDBConnection();
        }
    }
}
