/*
 * Compacts the Access database through DAO and rotates the files so that the compacted copy
 * replaces the live file and the previous file is kept as Vidyalaya.bak. Failures are shown to the
 * user in a message box. It also fills a small array of table names.
 */
using System;
using System.Windows.Forms;
using DAO;
using System.IO;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public class modBackup
    {
        string[] ArrDataTables;   

        private DbConnect DbConnectObj = new DbConnect();
        public static void CompactDB()
        {
            try
            {
                // The folder is ServerName\DATA\ followed by the 9 characters of CurrentDBName
                // that start at index 9. A name shorter than 18 characters throws, and the catch
                // below reports it.
                string DBPath = DbConnect.ServerName+"\\DATA\\" + DbConnect.CurrentDBName.Substring(9, 9) ;
                DBEngine dbEngine = new DBEngine();
                dbEngine.CompactDatabase(DBPath + "\\Vidyalaya.mdb", DBPath + "\\VidyalayaTemp.mdb", null, null, ";PWD=YOUR_DB_PASSWORD");
                // File.Move throws when its target exists, so the old backup is deleted first. The
                // live file then becomes the backup, and only after that is the compacted copy
                // renamed into its place.
                if (File.Exists(DBPath + "\\Vidyalaya.bak"))
                {
                    File.Delete(DBPath +"\\Vidyalaya.bak");
                }

                File.Move(DBPath + "\\Vidyalaya.mdb", DBPath + "\\Vidyalaya.bak");
                File.Move(DBPath + "\\VidyalayaTemp.mdb", DBPath + "\\Vidyalaya.mdb");

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void FillArrayWithTables()
        {
            try
            {
                // There are eight slots: index 0 stays null, and the seven table names fill
                // indexes 1 to 7.
                ArrDataTables = new string[8];

                ArrDataTables[1] = "Broker";
                ArrDataTables[2] = "Company";
                ArrDataTables[3] = "Customer";
                ArrDataTables[4] = "FDDetail";
                ArrDataTables[5] = "FDMaster";
                ArrDataTables[6] = "FDScheme";
                ArrDataTables[7] = "SubBroker";

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
    }
}
