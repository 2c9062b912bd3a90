using System;
using System.IO;

namespace RemotePCShortcut.Classes
{
    internal static class RPCSuiteLog
    {
        public static void WriteLogFile(string strMessage)
        {
            try
            {
                string logFolder = String.IsNullOrEmpty(App.dataPath) ? AppDomain.CurrentDomain.BaseDirectory : App.dataPath;
                File.AppendAllText(Path.Combine(logFolder, "RPCShortcutLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strMessage + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
