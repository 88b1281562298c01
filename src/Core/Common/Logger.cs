using System;
using System.IO;
using SmartEdit;

namespace Core.Common
{
    public enum Logtype
    {
        Info,
        Error
    }

    /// <summary>
    /// Writes one log file a day in the settings folder's Logs folder. Logging never throws.
    /// </summary>
    public static class Logger
    {
        /// <summary>Log files older than this many days are removed by FlushOldLogs.</summary>
        private const int DaysKept = 7;

        private static readonly object Lock = new object();

        public static string LogFolder
        {
            get { return GLS.GetOsFolder(OS_FOLDERS.APP_DATA) + @"Logs\"; }
        }

        public static void Log(string msg)
        {
            Log(msg, Logtype.Info);
        }

        public static void Log(string msg, Logtype type)
        {
            try
            {
                lock (Lock)
                {
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(LogFolder + string.Format("SmartEdit-{0:yyyyMMdd}.log", DateTime.Now),
                        string.Format("{0:HH:mm:ss} {1} {2}{3}", DateTime.Now, type, msg, Environment.NewLine));
                }
            }
            catch
            {
            }
        }

        public static void LogException(Exception ex)
        {
            LogException(ex, true);
        }

        /// <summary>
        /// An expected failure (withStackTrace false) is logged by its message only.
        /// </summary>
        public static void LogException(Exception ex, bool withStackTrace)
        {
            Log(withStackTrace ? ex.ToString() : ex.GetType().Name + ": " + ex.Message, Logtype.Error);
        }

        public static void FlushOldLogs()
        {
            try
            {
                if (!Directory.Exists(LogFolder)) return;
                foreach (string file in Directory.GetFiles(LogFolder, "SmartEdit-*.log"))
                {
                    if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-DaysKept))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
