/*
 * Appends timestamped lines to one log file per type name under the application root.
 */
using System;
using System.IO;

namespace FT
{
    public class BasePageUI : System.Web.UI.Page
    {
    }

    public class LogWriter
    {
        public static void WriteLog(string page, string method, string message, string type)
        {
            // The lock serializes appends within this application domain.
            lock (typeof(LogWriter)) File.AppendAllText(Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, type + ".log"), DateTime.Now + " " + page + " " + method + " " + message + "\n");
        }
    }
}
