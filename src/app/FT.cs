using System;
using System.IO;
using System.Web;

namespace FT
{
    public class BasePageUI : System.Web.UI.Page
    {
    }

    public class LogWriter
    {
        public static void WriteLog(string page, string method, string message, string type)
        {
            File.AppendAllText(Path.Combine(HttpRuntime.AppDomainAppPath, type + ".log"), DateTime.Now + " " + page + " " + method + " " + message + "\n");
        }
    }
}
