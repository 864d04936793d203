/*
 * Loads an image file's bytes and stores them in a database column through a parameterized UPDATE,
 * using NoImage.JPEG from the application's base directory when the name marks no image or the
 * remapped file is missing. Both methods resolve the path the same way: a configured photo folder
 * in ModMain replaces the file's directory, then a file-existence check chooses between that file
 * and the placeholder. Each UPDATE runs through the instance's DbConnect, and
 * GetPhoto_StudentImage sends the same command a second time against the Student table. Exceptions
 * are reported in a message box instead of propagating. The class also declares video-capture
 * window messages and native imports.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VidyalayaWin;

namespace VidyalayaWin
{
    public class modPhoto
    {
        public const Int32 BLOCK_SIZE = 10000;

        #region

        /// <summary>
        /// Each modPhoto owns its own DbConnect, which both methods use to execute their UPDATE
        /// commands.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();

        public const long WS_CHILD = 0x40000000;

        public const long WS_VISIBLE = 0x10000000;

        public const long WM_USER = 0x400; //DEC 1024

        /// <summary>
        /// Capture messages are offsets from WM_USER, so WM_CAP_DRIVER_CONNECT is 0x400 + 10 =
        /// 1034.
        /// </summary>
        public const long WM_CAP_START = WM_USER;

        public const long WM_CAP_DRIVER_CONNECT = (WM_CAP_START + 10);

        public const long WM_CAP_DRIVER_DISCONNECT = (WM_CAP_START + 11);

        public const long WM_CAP_SET_PREVIEW = (WM_CAP_START + 50);

        public const long WM_CAP_SET_PREVIEWRATE = (WM_CAP_START + 52);

        public const long WM_CAP_DLG_VIDEOFORMAT = (WM_CAP_START + 41);

        public const long WM_CAP_FILE_SAVEDIB = (WM_CAP_START + 25);

        public const long WM_CAP_SET_SCALE = (WM_CAP_START + 53);

        public const int MAX_PATH = 260;

        //' -- API Functions

        [DllImport("avicap32.dll")]
        public static extern long capCreateCaptureWindow(string lpszWindowName, long dwStyle, long x, long y, long
        nWidth, long nHeight, long hWndParent, long
        nID);

        /// <summary>
        /// Name and version come back in the caller's StringBuilder buffers, whose capacities are
        /// passed in cbName and cbVer.
        /// </summary>
        [DllImport("avicap32.dll")]
        public static extern bool capGetDriverDescriptionA(Int32 wDriver, System.Text.StringBuilder lpszName, Int32 cbName, System.Text.StringBuilder lpszVer, Int32 cbVer);

        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern long sendmessage(long hwnd, long wMsg, long wParam, ref object lParam);

        [DllImport("kernel32", EntryPoint = "GetTempFileName")]
        private static extern long GetTempFileName(string lpszPath, string lpPrefixString, long wUnique, string lpTempFileName);

        [DllImport("kernel32", EntryPoint = "GetTempPath")]
        private static extern long GetTempPath(long nBufferLength, string lpBuffer);

        #endregion

        public bool imgflg = false;
        
        public void GetPhoto(string FileName, string FieldToUpdate, string ConditionField, string TableName)
        {
            // Keeps the caller's original path as the WHERE value, so the row is matched by the
            // path as passed in, not by the remapped one.
            string Seletefile = FileName;
            try
            {
                string FullPathToFileDisk = FileName;
                string temp;
                string PhotoFolderPath = ModMain.gStrPhotoFolderPath;
                // The NoImage test is case-sensitive and checks the whole path. With a folder set,
                // only the file name is kept and joined by plain concatenation, so 'C:\Photos\'
                // and 'D:\old\a.jpg' give 'C:\Photos\a.jpg'.
                if (PhotoFolderPath != "" & !FileName.Contains("NoImage"))
                {
                    FileName = System.IO.Path.GetFileName(FileName);
                    FileName = PhotoFolderPath + FileName;
                    temp = FileName;
                }
                else
                {
                    FileName = FileName.Trim();
                    temp = FileName;
                }
                FullPathToFileDisk = FileName;
                // A missing real file falls back to the placeholder, but the row matching the
                // original path is still updated.
                if (!FileName.Contains("NoImage"))
                {
                    if (!System.IO.File.Exists(FullPathToFileDisk))
                    {
                        temp = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                    }
                }
                else
                {
                    temp = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                    // For a NoImage name the condition value becomes the empty string, so rows
                    // whose condition field is empty receive the placeholder.
                    Seletefile = "";
                }
                MemoryStream MS = new MemoryStream();
                byte[] Photo;
                // Throws if the chosen file cannot be read, including the placeholder, and the
                // catch below shows the message.
                Photo = File.ReadAllBytes(temp);

                MS.Position = 0;
                MS.Read(Photo, 0, Photo.Length);
                SqlCommand ObjCmd = new SqlCommand();
                ObjCmd.Parameters.AddWithValue("@Photo", Photo);
                ObjCmd.Parameters.AddWithValue("@ConditionValue", Seletefile);
                string strSql = "";
                // Table and column names are joined into the SQL text, while the photo bytes and
                // the condition value go in as parameters.
                strSql = "update " + TableName + " set " + FieldToUpdate + " =@Photo  Where " + ConditionField + " = @ConditionValue";
                ObjCmd.CommandText = strSql;

                DbConnectObj.GetDataSetWithCommand(ObjCmd);
            }
            catch (Exception EX)
            {
                // Reading, building and execution errors are only displayed, so the caller cannot
                // tell whether the update happened.
                MessageBox.Show(EX.Message);
            }
        }

        public void GetPhoto_StudentImage(string FileName, string FieldToUpdate, string ConditionField, string ConditionFieldValue,  string TableName)
        {
            string Seletefile = FileName;
            try
            {
                string FullPathToFileDisk = FileName;
                string temp;
                string PhotoFolderPath = ModMain.gStrPhotoFolderPath;
                if (PhotoFolderPath != "" & !FileName.Contains("NoImage"))
                {
                    FileName = System.IO.Path.GetFileName(FileName);
                    FileName = PhotoFolderPath + FileName;
                    temp = FileName;
                }
                else
                {
                    FileName = FileName.Trim();
                    temp = FileName;
                }
                FullPathToFileDisk = FileName;
                if (!FileName.Contains("NoImage"))
                {
                    if (!System.IO.File.Exists(FullPathToFileDisk))
                    {
                        temp = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                    }
                }
                else
                {
                    temp = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                    Seletefile = "";
                }
                MemoryStream MS = new MemoryStream();
                byte[] Photo;
                Photo = File.ReadAllBytes(temp);

                MS.Position = 0;
                MS.Read(Photo, 0, Photo.Length);
                SqlCommand ObjCmd = new SqlCommand();
                ObjCmd.Parameters.AddWithValue("@Photo", Photo);
                // The row is selected by ConditionFieldValue rather than by the file path, and a
                // null value is sent as DBNull.Value instead of a null reference.
                ObjCmd.Parameters.AddWithValue("@ConditionValue", (object)ConditionFieldValue ?? DBNull.Value);
                string strSql = "";
                strSql = "update "+ TableName + " "+
                            "set "+ FieldToUpdate + " =@Photo  Where "+ ConditionField + " = @ConditionValue";
                ObjCmd.CommandText = strSql;

                // If this first UPDATE throws, the Student update below is skipped.
                DbConnectObj.GetDataSetWithCommand(ObjCmd);

                strSql = "";
                // Reuses the same command and both parameters, so the same photo is also written
                // to Student.StudentPhoto wherever the same ConditionField matches. Student must
                // therefore have that column.
                strSql = "UPDATE Student SET StudentPhoto=@Photo  Where "+ ConditionField + " = @ConditionValue";
                ObjCmd.CommandText = strSql;

                DbConnectObj.GetDataSetWithCommand(ObjCmd);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
        }
    }
}
