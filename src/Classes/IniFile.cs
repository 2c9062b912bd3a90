using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RemotePCShortcut.Classes
{
    internal class IniFile
    {
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FilePath);

        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern bool WritePrivateProfileString(string Section, string Key, string Value, string FilePath);

        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        public static extern uint GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);

        public string Path;

        //A relative name lies in the data folder once Path.INI has named it, else beside the program
        public IniFile(string IniPath)
        {
            Path = System.IO.Path.GetFullPath(System.IO.Path.Combine(String.IsNullOrEmpty(App.dataPath) ? AppDomain.CurrentDomain.BaseDirectory : App.dataPath, IniPath));
        }

        public string Read(string Key, string Section)
        {
            StringBuilder RetVal = new StringBuilder(1024);
            GetPrivateProfileString(Section, Key, String.Empty, RetVal, RetVal.Capacity, Path);
            return RetVal.ToString();
        }

        public void Write(string Key, string Value, string Section)
        {
            WritePrivateProfileString(Section, Key, Value, Path);
        }
    }
}
