/*
 * Holds process-wide static state for the display: one shared OLE DB connection, command and
 * reader, the selected station number, a font collection and screen flags. It also maps station
 * numbers 0 to 18 to a lowercase field key and to a display label. connectToDatabase builds a Jet
 * connection string for an .mdb file, opens it and binds a single reusable command to it, and
 * closeDBConnection releases both. closeDBConnection expects connectToDatabase to have succeeded
 * first, because it uses both fields directly.
 */
using System;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Airport_Hotel_Display
{
    internal sealed class General
    {
        /// <summary>
        /// Assigned by connectToDatabase and shared by every caller, so the process works through
        /// this one connection.
        /// </summary>
        public static OleDbConnection dbConn; 
        /// <summary>
        /// Its Connection is already set to dbConn when connecting, so callers can reuse it without
        /// opening anything.
        /// </summary>
        public static OleDbCommand dbCommand; 
        public static OleDbDataReader dbReader;
        /// <summary>
        /// Holds the selected station, using the numbering of the constants below.
        /// </summary>
        public static int stationID;

        /// <summary>
        /// Station numbers run from 0 for Eagle Junction up to 18 for Varsity Lakes, and both
        /// lookup methods switch on these values.
        /// </summary>
        public const int STATION_VarsityLakes = 18;
        public const int STATION_Robina = 17;
        public const int STATION_Nerang = 16;
        public const int STATION_Helensvale = 15;
        public const int STATION_Coomera = 14;
        public const int STATION_Ormeau = 13;
        public const int STATION_Beenleigh = 12;
        public const int STATION_Loganlea = 11;
        public const int STATION_Altandi = 10;
        public const int STATION_ParkRoad = 9;
        public const int STATION_SouthBank = 8;
        public const int STATION_SouthBrisbane = 7;
        public const int STATION_RomaStreet = 6;
        public const int STATION_Central = 5;
        public const int STATION_FortitudeValley = 4;
        public const int STATION_BowenHills = 3;
        public const int STATION_Albion = 2;
        public const int STATION_Wooloowin = 1;
        public const int STATION_EagleJunction = 0;

        public static System.Drawing.Text.PrivateFontCollection privateFonts;
        public static bool startAtDomestic;
        public static string[] stationNames;
        public static int stationNameCount;
        public static bool screenPortrait;

        /// <summary>
        /// Returns the lowercase name with no spaces for a station number. For example, 9 gives
        /// "parkroad". Any number outside 0 to 18 matches no case, so the result is the empty
        /// string.
        /// </summary>
        public static string getFieldName(int stationID)
        {
            string name = "";
            switch (stationID)
            {
                case STATION_EagleJunction: name = "eaglejunction"; break;
                case STATION_Wooloowin: name = "wooloowin"; break;
                case STATION_Albion: name = "albion"; break;
                case STATION_BowenHills: name = "bowenhills"; break;			
				case STATION_FortitudeValley: name = "fortitudevalley"; break;
                case STATION_Central: name = "central"; break;
                case STATION_RomaStreet: name = "romastreet"; break;
                case STATION_SouthBrisbane: name = "southbrisbane"; break;
                case STATION_SouthBank: name = "southbank"; break;
                case STATION_ParkRoad: name = "parkroad"; break;
                case STATION_Altandi: name = "altandi"; break;
                case STATION_Loganlea: name = "loganlea"; break;
                case STATION_Beenleigh: name = "beenleigh"; break;
                case STATION_Ormeau: name = "ormeau"; break;
                case STATION_Coomera: name = "coomera"; break;
                case STATION_Helensvale: name = "helensvale"; break;
                case STATION_Nerang: name = "nerang"; break;
                case STATION_Robina: name = "robina"; break;
                case STATION_VarsityLakes: name = "varsitylakes"; break; 
            }
            return name;
        }




        /// <summary>
        /// Returns the human-readable label for a station number. For example, 5 gives "Central
        /// Station" and 8 gives "Southbank". Unknown numbers return the empty string, as
        /// getFieldName does.
        /// </summary>
        public static string getStationName(int stationID)
        {
            string name = "";
            switch (stationID)
            {
                case STATION_VarsityLakes: name = "Varsity Lakes"; break;
                case STATION_Robina: name = "Robina"; break;
                case STATION_Nerang: name = "Nerang"; break;
                case STATION_Helensvale: name = "Helensvale"; break;
                case STATION_Coomera: name = "Coomera"; break;
                case STATION_Ormeau: name = "Ormeau"; break;
                case STATION_Beenleigh: name = "Beenleigh"; break;
                case STATION_Loganlea: name = "Loganlea"; break;
                case STATION_Altandi: name = "Altandi"; break;
                case STATION_ParkRoad: name = "Park Road"; break;
                case STATION_SouthBank: name = "Southbank"; break;
                case STATION_SouthBrisbane: name = "South Brisbane"; break;
                case STATION_RomaStreet: name = "Roma Street"; break;
                case STATION_Central: name = "Central Station"; break;
                case STATION_FortitudeValley: name = "Fortitude Valley"; break;
                case STATION_BowenHills: name = "Bowen Hills"; break;
                case STATION_Albion: name = "Albion"; break;
                case STATION_Wooloowin: name = "Wooloowin"; break;
                case STATION_EagleJunction: name = "Eagle Junction"; break;

            }
            return name;
        }






        
        /// <summary>
        /// Returns true only when Open succeeds. On any exception it shows a critical message box
        /// with the exception text and returns false. In that case dbConn still refers to the
        /// unopened connection, and dbCommand is not replaced.
        /// </summary>
        public static bool connectToDatabase()
        {
            string connString;
            bool connected = false;
            // The path sits under the common application data folder, so every user account on the
            // machine resolves the same database file.
            string dbfilename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Jalnonia\\airporthotel1.0.mdb";

            // The Jet 4.0 OLE DB provider reads .mdb files, and the database password travels
            // inside this connection string.
            connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbfilename + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

            try
            {
                dbConn = new OleDbConnection(connString);

                dbConn.Open();
                dbCommand = new OleDbCommand();
                dbCommand.Connection = dbConn;
                connected = true;
            }
            catch (Exception ex)
            {
                // These calls set and then reset the Visual Basic runtime's Err state around the
                // message box.
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("SelnoVel was unable to open the local data table!\r\nReason: " + ex.Message, MsgBoxStyle.Critical, null);
                ProjectData.ClearProjectError();
            }
            return connected;
        }

        /// <summary>
        /// Disposes the command before closing and disposing the connection it is bound to.
        /// </summary>
        public static void closeDBConnection()
        {
            dbCommand.Dispose();

            dbConn.Close();
            dbConn.Dispose();
        }

                       

    }
}
