using System.IO;
using System.Reflection;
using ApplicationLogger;
using ContentProviderHost;

namespace ThankYouContentProvider
{
    /// <summary>
    /// This is a static class that contains global variable values that
    /// do not change during the life of the app.
    /// </summary>
    public static class GlobalValues
    {
        /// <summary>
        /// Location the code should look for in the registry to see whether logging is on or off.
        /// </summary>
        public static string LoggingRegistryPath
        {
            get
            {
                return @"HKEY_LOCAL_MACHINE\software\evritra\EvritraWelcome\LoggingMode";
            }
        }

        /// <summary>
        /// The directory that Evritra Welcome will log messages to.
        /// </summary>
        public static string LogDir
        {
            get
            {
                // GetDirectoryName returns no trailing separator, so the leading backslash here
                // supplies it.
                return AssemblyDirectory + @"\Logs";
            }
        }

        /// <summary>
        /// Gets the directory path where the currently executing assembly exists.
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                // This is the folder of this assembly's file, not the process working directory,
                // so logs follow wherever the assembly is loaded from.
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
        }
    }
}
