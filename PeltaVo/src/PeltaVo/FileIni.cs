/*
 * Reads and writes single values in an INI file by sending the profile-style helpers to
 * DAL.FileIni. Each call creates a new DAL.FileIni on the stored path. Dispose only releases an
 * internal Component, and the finalizer calls the same public Dispose.
 */
using System.Runtime.InteropServices;
using System.Text;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;




namespace PeltaVo
{
    public class FileIni : IDisposable
    {

        // kernel32's INI functions exist only on Windows: the same reading and writing in managed code (DAL.FileIni).
        private static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath) => retVal.Append(new DAL.FileIni(filePath).ReadValue(section, key)).Length;

        /// <summary>
        /// Whatever DAL.FileIni.WriteValue returns is passed back unchanged through WriteValue
        /// below.
        /// </summary>
        private static long WritePrivateProfileString(string section, string key, string val, string filePath) => new DAL.FileIni(filePath).WriteValue(section, key, val);

        public FileIni(string pPathFile)
        {
            PathFile = pPathFile;

        }

        private System.ComponentModel.Component components = new System.ComponentModel.Component();
       
     

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);

        }

        /// <summary>
        /// disposing is true when reached through Dispose(), and the internal Component is released
        /// only in that case.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

        }

        ~FileIni()
        {
            Dispose();
        }

        private string PathFile
        {
            get;set;
        }

        [STAThread()]
        public string ReadValue(string Section, string Key)
        {
            string result;

            try
            {
                // 255 is only a starting capacity; StringBuilder grows, so longer values are not
                // cut off.
                StringBuilder temp = new StringBuilder(255);
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, this.PathFile);
                result = temp.ToString();
            }
            catch(Exception ex)
            {
                // A failure inside DAL.FileIni reaches the caller as an exception, not as an empty
                // or default value.
                throw ex;
            }

            return result.ToString();
        }

        [STAThread()]
        public  long WriteValue(string Section, string Key, string Value)
        {
            long result;

            try
            {
                result = WritePrivateProfileString(Section, Key, Value, this.PathFile);
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return result;
        }

    }
}
