using System;
using System.IO;

namespace DBL
{
    public static class ErrorLog
    {
        /// <summary>The log file, beside the program.</summary>
        public static string LogFile { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        /// <summary>Appends the message, with the time, to the log file.</summary>
        public static void ErrLog(string message)
        {
            try
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "  " + message + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
