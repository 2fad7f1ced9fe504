using System;
using System.IO;
using Microsoft.Win32;
using ThankYouContentProvider;

namespace ApplicationLogger
{
    /// <summary>
    /// Appends entry, exit and exception lines to the log in GlobalValues.LogDir while logging is on.
    /// </summary>
    public static class Logger
    {
        public static void LogEntryMsg(string className, string methodName, string message)
        {
            Log("Entry", className, methodName, message);
        }

        public static void LogExitMsg(string className, string methodName, string message)
        {
            Log("Exit", className, methodName, message);
        }

        public static void LogExceptionBadMsg(string source, string methodName, string message)
        {
            Log("Exception", source, methodName, message);
        }

        /// <summary>
        /// Logging is on while the registry value at GlobalValues.LoggingRegistryPath holds a non-zero number.
        /// </summary>
        static bool IsLoggingOn()
        {
            string path = GlobalValues.LoggingRegistryPath;
            int split = path.LastIndexOf('\\');
            return Convert.ToInt32(Registry.GetValue(path.Substring(0, split), path.Substring(split + 1), 0)) != 0;
        }

        static void Log(string kind, string source, string methodName, string message)
        {
            if (IsLoggingOn())
            {
                AppendLine("ThankYouContentProvider.log", kind + "\t" + source + "\t" + methodName + "\t" + message);
            }
        }

        /// <summary>
        /// Appends a line starting with the time to a file in GlobalValues.LogDir, creating the folder.
        /// </summary>
        internal static void AppendLine(string fileName, string text)
        {
            Directory.CreateDirectory(GlobalValues.LogDir);
            File.AppendAllText(Path.Combine(GlobalValues.LogDir, fileName), DateTime.Now.ToString("o") + "\t" + text + Environment.NewLine);
        }
    }
}
