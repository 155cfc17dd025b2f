using System;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Airport_Hotel_Display
{
    internal sealed class General
    {
        public static OleDbConnection dbConn; 
        public static OleDbCommand dbCommand; 
        public static OleDbDataReader dbReader;
        public static int stationID;

        /// <summary>
        /// Station numbers run from 0 at Eagle Junction to 18 at Varsity Lakes, following the order
        /// of stations on the line.
        /// </summary>
        public const int HOTEL_VarsityLakes = 18;
        public const int HOTEL_Robina = 17;
        public const int HOTEL_Nerang = 16;
        public const int HOTEL_Helensvale = 15;
        public const int HOTEL_Coomera = 14;
        public const int HOTEL_Ormeau = 13;
        public const int HOTEL_Beenleigh = 12;
        public const int HOTEL_Loganlea = 11;
        public const int HOTEL_Altandi = 10;
        public const int HOTEL_ParkRoad = 9;
        public const int HOTEL_SouthBank = 8;
        public const int HOTEL_SouthBrisbane = 7;
        public const int HOTEL_RomaStreet = 6;
        public const int HOTEL_Central = 5;
        public const int HOTEL_FortitudeValley = 4;
        public const int HOTEL_BowenHills = 3;
        public const int HOTEL_Albion = 2;
        public const int HOTEL_Wooloowin = 1;
        public const int HOTEL_EagleJunction = 0;

        public static System.Drawing.Text.PrivateFontCollection privateFonts;
        public static bool startAtDomestic;
        public static string[] stationNames;
        public static int stationNameCount;
        public static bool screenPortrait;

        /// <summary>
        /// Maps a station number from 0 to 18 to its lowercase field name in the database, e.g. 5
        /// gives "central"; any other number gives an empty string.
        /// </summary>
        public static string getFieldName(int stationID)
        {
            string name = "";
            switch (stationID)
            {
                case HOTEL_EagleJunction: name = "eaglejunction"; break;
                case HOTEL_Wooloowin: name = "wooloowin"; break;
                case HOTEL_Albion: name = "albion"; break;
                case HOTEL_BowenHills: name = "bowenhills"; break;			
				case HOTEL_FortitudeValley: name = "fortitudevalley"; break;
                case HOTEL_Central: name = "central"; break;
                case HOTEL_RomaStreet: name = "romastreet"; break;
                case HOTEL_SouthBrisbane: name = "southbrisbane"; break;
                case HOTEL_SouthBank: name = "southbank"; break;
                case HOTEL_ParkRoad: name = "parkroad"; break;
                case HOTEL_Altandi: name = "altandi"; break;
                case HOTEL_Loganlea: name = "loganlea"; break;
                case HOTEL_Beenleigh: name = "beenleigh"; break;
                case HOTEL_Ormeau: name = "ormeau"; break;
                case HOTEL_Coomera: name = "coomera"; break;
                case HOTEL_Helensvale: name = "helensvale"; break;
                case HOTEL_Nerang: name = "nerang"; break;
                case HOTEL_Robina: name = "robina"; break;
                case HOTEL_VarsityLakes: name = "varsitylakes"; break; 
            }
            return name;
        }




        /// <summary>
        /// Maps the same station numbers to display text, e.g. 8 gives "Southbank"; a number
        /// outside 0 to 18 gives an empty string.
        /// </summary>
        public static string getStationName(int stationID)
        {
            string name = "";
            switch (stationID)
            {
                case HOTEL_VarsityLakes: name = "Varsity Lakes"; break;
                case HOTEL_Robina: name = "Robina"; break;
                case HOTEL_Nerang: name = "Nerang"; break;
                case HOTEL_Helensvale: name = "Helensvale"; break;
                case HOTEL_Coomera: name = "Coomera"; break;
                case HOTEL_Ormeau: name = "Ormeau"; break;
                case HOTEL_Beenleigh: name = "Beenleigh"; break;
                case HOTEL_Loganlea: name = "Loganlea"; break;
                case HOTEL_Altandi: name = "Altandi"; break;
                case HOTEL_ParkRoad: name = "Park Road"; break;
                case HOTEL_SouthBank: name = "Southbank"; break;
                case HOTEL_SouthBrisbane: name = "South Brisbane"; break;
                case HOTEL_RomaStreet: name = "Roma Street"; break;
                case HOTEL_Central: name = "Central Station"; break;
                case HOTEL_FortitudeValley: name = "Fortitude Valley"; break;
                case HOTEL_BowenHills: name = "Bowen Hills"; break;
                case HOTEL_Albion: name = "Albion"; break;
                case HOTEL_Wooloowin: name = "Wooloowin"; break;
                case HOTEL_EagleJunction: name = "Eagle Junction"; break;

            }
            return name;
        }






        
        public static bool connectToDatabase()
        {
            string connString;
            bool ats_status = false;
            // The database lives under the shared application-data folder, not the install folder,
            // so every user account on the kiosk opens the same file.
            string dbfilename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Jalnonia\\airporthotel1.0.mdb";

            // The Jet 4.0 provider reads only the older .mdb format, so the file named above must
            // stay in that format.
            connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbfilename + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

            try
            {
                dbConn = new OleDbConnection(connString);

                dbConn.Open();
                dbCommand = new OleDbCommand();
                dbCommand.Connection = dbConn;
                // This is set only after Open succeeded and the command was attached, so true
                // means dbConn and dbCommand are both ready to use.
                ats_status = true;
            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError keep the Visual Basic Err state in step
                // with the caught exception.
                ProjectData.SetProjectError(ex);
                Exception db_exception = ex;
                // The user is told why the open failed and the caller gets false, so nothing is
                // thrown out of this method.
                Interaction.MsgBox("SelnoVel was unable to open the local data table!\r\nReason: " + db_exception.Message, MsgBoxStyle.Critical, null);
                ProjectData.ClearProjectError();
            }
            return ats_status;
        }

        public static void closeDBConnection()
        {
            // Both dbCommand and dbConn are assigned only by connectToDatabase; if the open
            // failed, dbCommand stays unset and this line throws on it.
            dbCommand.Dispose();

            dbConn.Close();
            dbConn.Dispose();
        }

                       

    }
}
