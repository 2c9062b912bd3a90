/*
 * Starts the shortcut process from a single command-line argument: it splits the argument on '|'
 * into the static fields, then takes a named mutex so that only one instance runs per MAC and
 * connection type, or one while offline. It then applies the dark or light theme and runs settings
 * checks from RPCSettings.ini, any of which may show a message box and exit the process. The
 * static fields are the shared state that other code reads after startup.
 * GetUsernameforCorrespondingProxyTopic and GetAllKeysInIniFileSection find a key by its value in
 * the AT section through the Win32 profile API. GetLocalIPv4 returns an IPv4 address of an active
 * adapter of a given type.
 */
using RemotePCShortcut.Classes;
using RemotePCShortcut.Properties;
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;

namespace RemotePCShortcut
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Win32 call that reports whether the machine has an internet connection; only its boolean
        /// result is used, and the flags it returns are ignored.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);
        /// <summary>
        /// These fields are set during Application_Startup from the '|'-separated argument; a field
        /// the chosen layout does not carry stays empty, e.g. strLaunchedFrom and strResourceSchID
        /// with four fields.
        /// </summary>
        public static string strMacid = String.Empty;
        public static string dataPath = String.Empty;
        public static string StrCmdParams = String.Empty;
        public static string StrProxy_topic = String.Empty;
        public static string strConnetionType = String.Empty;
        public static string strHostDescription = String.Empty;
        public static string strHostProxy_topic = String.Empty;
        public static string strLaunchedFrom = String.Empty;
        public static string strResourceSchID = String.Empty;
        /// <summary>
        /// Expression-bodied, so ProductInfo.Prefix is read again on each access rather than
        /// stored.
        /// </summary>
        public static string PrefixForGlobalEvents => ProductInfo.Prefix;

        //Mutex
        Mutex mutex;
        /// <summary>
        /// Each check that rejects the launch, and any exception that reaches the outer catch, ends
        /// the process with Environment.Exit(0), so the application only continues past startup
        /// when every check below has passed.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                bool instanceCountOne = false;
                // The path value from Path.INI is read into dataPath before the arguments are
                // checked, so it is set even on launches that are rejected.
                IniFile iniFilePath = new IniFile("Path.INI");
                dataPath = iniFilePath.Read("path", "Path");
                // Exactly one non-blank argument is required; none or several arguments fall
                // through to the final else branch, which exits.
                if (e.Args.Count() == 1 && !String.IsNullOrEmpty(e.Args[0].Trim()))
                {
                    StrCmdParams = e.Args[0].Trim();
                    // The field count picks the layout: with 4 fields, strHostProxy_topic copies
                    // the proxy topic; with 6 and 7 fields, the fourth field is the host proxy
                    // topic, followed by launched-from and, with 7 only, strResourceSchID. For
                    // example, "AA|Desk|t1|FT" gives strMacid "AA", StrProxy_topic and
                    // strHostProxy_topic "t1", and strConnetionType "FT".
                    String[] ArrStrCmdParams = StrCmdParams.Split('|');
                    if (ArrStrCmdParams.Count() == 4)
                    {
                        try
                        {
                            strMacid = ArrStrCmdParams[0];
                            strHostDescription = ArrStrCmdParams[1];
                            StrProxy_topic = ArrStrCmdParams[2].Trim();
                            strConnetionType = ArrStrCmdParams[3].Trim();
                            strHostProxy_topic = StrProxy_topic;
                        }
                        catch (Exception ex)
                        {
                            RPCSuiteLog.WriteLogFile("E @ parsing cmd - 1 [" + ex.ToString() + "]");
                        }
                    }
                    else if (ArrStrCmdParams.Count() == 6)
                    {
                        strMacid = ArrStrCmdParams[0];
                        strHostDescription = ArrStrCmdParams[1];
                        StrProxy_topic = ArrStrCmdParams[2].Trim();
                        strHostProxy_topic = ArrStrCmdParams[3].Trim();
                        strConnetionType = ArrStrCmdParams[4].Trim();
                        strLaunchedFrom = ArrStrCmdParams[5].Trim();
                        RPCSuiteLog.WriteLogFile(strMacid + Environment.NewLine +
                         strHostDescription + Environment.NewLine +
                         StrProxy_topic + Environment.NewLine +
                         strHostProxy_topic + Environment.NewLine +
                         strConnetionType + Environment.NewLine +
                         strLaunchedFrom);
                    }
                    else if (ArrStrCmdParams.Count() == 7)
                    {
                        strMacid = ArrStrCmdParams[0];
                        strHostDescription = ArrStrCmdParams[1];
                        StrProxy_topic = ArrStrCmdParams[2].Trim();
                        strHostProxy_topic = ArrStrCmdParams[3].Trim();
                        strConnetionType = ArrStrCmdParams[4].Trim();
                        strLaunchedFrom = ArrStrCmdParams[5].Trim();
                        strResourceSchID = ArrStrCmdParams[6].Trim();
                        RPCSuiteLog.WriteLogFile(strMacid + Environment.NewLine +
                         strHostDescription + Environment.NewLine +
                         StrProxy_topic + Environment.NewLine +
                         strHostProxy_topic + Environment.NewLine +
                         strConnetionType + Environment.NewLine +
                         strLaunchedFrom + Environment.NewLine +
                         strResourceSchID);
                    }
                    else //Normal command line params
                    {
                        // Any other count is read as five fields, so 5 or 8 and more fields use
                        // only the first five. With fewer than five fields, an index throws, is
                        // logged here, and startup goes on with the fields that were already
                        // assigned.
                        try
                        {
                            strMacid = ArrStrCmdParams[0];
                            strHostDescription = ArrStrCmdParams[1];
                            StrProxy_topic = ArrStrCmdParams[2].Trim();
                            strHostProxy_topic = ArrStrCmdParams[3].Trim();
                            strConnetionType = ArrStrCmdParams[4].Trim();

                            RPCSuiteLog.WriteLogFile(strMacid + Environment.NewLine +
                                   strHostDescription + Environment.NewLine +
                                   StrProxy_topic + Environment.NewLine +
                                   strHostProxy_topic + Environment.NewLine +
                                   strConnetionType);
                        }
                        catch (Exception ex)
                        {
                            RPCSuiteLog.WriteLogFile("E @ parsing cmd - 2 [" + ex.ToString() + "]");
                        }
                    }


                    #region Instance 

                    //Will launch only one instance at a time for a particular MAC and connection type
                    int dwFlags;
                    // Offline runs share one fixed mutex name, so only one offline instance can
                    // run at a time. Online runs key the name on MAC and connection type, e.g.
                    // EVENT_MUTEX_SHORTCUT + "AA_FT".
                    bool ConnState = InternetGetConnectedState(out dwFlags, 0);
                    if (!ConnState)
                    {
                        mutex = new Mutex(true, PredefinedGlobalEvents.GetInstance.EVENT_SHORTCUT_NO_INTERNET, out instanceCountOne);

                    }
                    else
                    {
                        // Kept in a field so the named mutex stays referenced while the app runs;
                        // instanceCountOne comes back true only for the process that created this
                        // name.
                        mutex = new Mutex(true, PredefinedGlobalEvents.GetInstance.EVENT_MUTEX_SHORTCUT + strMacid + "_" + strConnetionType, out instanceCountOne);
                    }
                    #endregion

                    // When another process already holds this name, that process keeps running and
                    // this one logs and exits.
                    if (instanceCountOne)
                    {
                        RPCSuiteLog.WriteLogFile("NO other instance runningn so lunching for [" + strMacid + "]");
                    }
                    else
                    {
                        RPCSuiteLog.WriteLogFile("Other instance running for [" + strMacid + "]");
                        RPCSuiteLog.WriteLogFile("^^^Shutdown1");
                        Environment.Exit(0);
                        Application.Current.Shutdown();
                    }

                    // Theme setup runs only after the instance check, so a duplicate launch exits
                    // without starting the theme-change thread.
                    DarkModeMethods darkModeMethods = DarkModeMethods.GetInstance;
                    darkModeMethods.DarkAndLightMode();
                    darkModeMethods.LaunchThemeChangeEventThread();

                    if (!ConnState)
                    {
                        // InternetErrorWindow's OK and Closed handlers call Environment.Exit(0),
                        // so when offline the process ends at this dialog and the settings checks
                        // below run only when ConnState is true.
                        new InternetErrorWindow().ShowDialog();
                    }

                    //XT Defence - application won't run when mac is same as was in config file
                    IniFile settingsFile = new IniFile(@"RPCSettings.ini");
                    //value --> username in issuetrack
                    String UserNameInIssueTrack = settingsFile.Read(settingsFile.Read("Username", "DesktopIconClick").Trim(), "AT").Trim();
                    //MAC in config
                    String MACInConfigString = settingsFile.Read("ID", "General Settings").Trim();
                    // UserNameInIssueTrack comes from a two-step lookup: the Username value from
                    // DesktopIconClick is used as the key in the AT section. The launch is
                    // rejected when the MAC argument equals the ID stored under General Settings.
                    if (strMacid == MACInConfigString)
                    {
                        RPCMessageBox win = new RPCMessageBox(strings.String_MessageBoxText2) { Topmost = true };
                        win.ShowDialog();
                        RPCSuiteLog.WriteLogFile("^^^Shutdown2");
                        Environment.Exit(0);
                        Application.Current.Shutdown();
                    }
                    //XT Defence

                    //StrProxy_topic != UserNameInIssueTrack --> FT Seat
                    //StrProxy_topic == UserNameInIssueTrack --> RD Seat
                    if (settingsFile.Read("Login", "DesktopIconClick") == "true")
                    {
                        // Only applies when Login reads "true": a proxy topic that differs from
                        // this user's AT value rejects the launch, but only if both values are
                        // non-empty, so an empty value on either side lets the launch through.
                        if (StrProxy_topic != UserNameInIssueTrack)
                        {


                            if (!String.IsNullOrEmpty(StrProxy_topic) && !String.IsNullOrEmpty(UserNameInIssueTrack))
                            {

                                String UserNameforCorrespondingProxyTopic = GetUsernameforCorrespondingProxyTopic(StrProxy_topic);
                                RPCMessageBox win = new RPCMessageBox(strings.String_MessageBoxText5) { Topmost = true };
                                win.ShowDialog();
                                RPCSuiteLog.WriteLogFile("^^^Shutdown3");
                                Environment.Exit(0);
                                Application.Current.Shutdown();
                            }
                        }
                    }
                    else
                    {
                        RPCSuiteLog.WriteLogFile("Application not loggedIn [" + strConnetionType + "]");
                    }

                    //FTSeat allowed ? 

                    if (strConnetionType.ToLower() == "ft")
                    {
                        // The connection type is compared case-insensitively. FT launches exit
                        // when FTAllowed in the section named after the user reads exactly "0";
                        // any other value, including empty, allows them.
                        String Usernameval = settingsFile.Read("Username", "DesktopIconClick");
                        if (settingsFile.Read("FTAllowed", Usernameval) == "0")
                        {
                            RPCMessageBox win = new RPCMessageBox(strings.String_MessageBoxText3) { Topmost = true };
                            win.ShowDialog();
                            RPCSuiteLog.WriteLogFile("^^^Shutdown - FT disabled");
                            Environment.Exit(0);
                            Application.Current.Shutdown();
                        }
                    }
                    //FTSeat allowed ? 

                }
                else
                {
                    // Reached when there is not exactly one non-blank command-line argument.
                    RPCSuiteLog.WriteLogFile("^^^Shutdown4");
                    Environment.Exit(0);
                    Application.Current.Shutdown();
                    RPCSuiteLog.WriteLogFile("Application_Startup commandline arguments zero");
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown anywhere in startup, including from parsing outside the
                // inner catches or from the dialogs, is logged and ends the process.
                RPCSuiteLog.WriteLogFile("^^^Shutdown5");
                RPCSuiteLog.WriteLogFile("E @ Application_Startup [" + ex.ToString() + "]");
                Environment.Exit(0);
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Scans the AT section's key=value entries in file order and returns the key of the first
        /// entry whose value equals StrProxy_topic exactly, or an empty string when none matches.
        /// </summary>
        private static String GetUsernameforCorrespondingProxyTopic(String StrProxy_topic)
        {
            String username = String.Empty;
            IniFile settingsFile = new IniFile(@"RPCSettings.ini");
            // settingsFile.Path is passed so the Win32 call reads the same file that the IniFile
            // instance wraps.
            String[] AllKeysInIniFileSection = GetAllKeysInIniFileSection("AT", settingsFile.Path);
            for (int i = 0; i < AllKeysInIniFileSection.Count(); i++)
            {
                String[] split = AllKeysInIniFileSection[i].Split('=');
                if (split[1] == StrProxy_topic)
                {
                    username = split[0];
                    break;
                }

            }
            return username;
        }

        /// <summary>
        /// GetPrivateProfileSection fills the buffer with consecutive null-terminated "key=value"
        /// strings and returns the number of characters it copied, not counting the final
        /// terminator; the loop below walks exactly that range.
        /// </summary>
        static string[] GetAllKeysInIniFileSection(string strSectionName,
                                                   string strIniFileName)
        {
            // Allocate memory to receive poplulated settings
            IntPtr pReturnedString = Marshal.AllocHGlobal(102400);

            // This is the object we'll return once we probe the ini file
            string[] arrListOfKeys = new string[0];

            // This will be the value returned by the Windows API
            uint nSectionValue = 0;

            // This call will populate the section specified by strSectionName
            // with an array of key value pairs including any variables that are
            // not fully encapsulated in quote characters eg VarA = 10 or VarB = 4,125.001 etc...    
            nSectionValue = IniFile.GetPrivateProfileSection(
                            strSectionName,
                            pReturnedString,
                            102400, // Allocate 100KB memory
                            strIniFileName);

            // Pull the key values from the allocated memory
            long lngPtrOffSet = pReturnedString.ToInt64();
            // The end address is the start plus the returned count; for an empty or missing
            // section the count is 0, the loop does not run, and an empty array is returned.
            long lngPtrMemLoc = lngPtrOffSet + nSectionValue;

            // Loop until the allocated memorey space has been read from top to bottom
            while (lngPtrOffSet < lngPtrMemLoc)
            {
                // Increase size of array
                int nITotalAvailableSections = arrListOfKeys.Length;
                // The array grows by one slot per entry. Each string is followed by its null
                // terminator, so the offset advances by its length + 1, e.g. 4 characters for
                // "a=1", to reach the next entry.
                Array.Resize(ref arrListOfKeys, nITotalAvailableSections + 1);

                // Marshal the new section of memory to the next string pointer location
                string strResult = Marshal.PtrToStringAnsi(
                                        new IntPtr(lngPtrOffSet));
                // Populate the array object with the value
                arrListOfKeys[nITotalAvailableSections] = strResult;

                // Set the offset size to begin with the next section of allocated memory
                lngPtrOffSet += strResult.Length + 1;
            }

            // Release the memory back to the OS
            Marshal.FreeHGlobal(pReturnedString);
            pReturnedString = IntPtr.Zero;

            return arrListOfKeys;
        }

        /// <summary>
        /// Keeps only adapters of the given type that are up and have at least one gateway address.
        /// If several IPv4 addresses qualify, each one overwrites the last, so the last found is
        /// returned; an empty string means none matched.
        /// </summary>
        public static string GetLocalIPv4(NetworkInterfaceType _type)
        {
            string output = "";
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    var ipProps = item.GetIPProperties();
                    if (ipProps.GatewayAddresses.FirstOrDefault() != null)
                    {
                        foreach (UnicastIPAddressInformation ip in ipProps.UnicastAddresses)
                        {
                            if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                output = ip.Address.ToString();
                            }
                        }
                    }
                }
            }
            return output;
        }
    }
}
