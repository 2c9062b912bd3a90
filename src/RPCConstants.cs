/*
 * Gathers fixed text and numbers into one static class: registry-style key paths under SOFTWARE,
 * names of settings sections and keys, a set of integer status codes, two size values, folder
 * labels, connection mode tags and messages about moving computers. A separate enum assigns fixed
 * numeric codes to commands such as connecting, exiting, restarting and cancelling. Nothing here
 * runs or holds state; every member is a compile-time constant or an enum member.
 */
using System;

namespace RemotePCShortcut
{
    /// <summary>
    /// Being static, the class cannot be instantiated, and const members are reached through the
    /// type name. Because const values are copied into each compiled caller, changing one here only
    /// reaches other assemblies once they are rebuilt.
    /// </summary>
    public static class RPCConstants
    {
        /// <summary>
        /// Both the release date and the version are held as plain strings, so nothing in this
        /// class checks their format.
        /// </summary>
        public const String RELEASE_DATE = "14/12/2021";
        public const String RPC_VERSION = "7.6.57";
        /// <summary>
        /// This path is written as a verbatim string so that its backslashes stay literal
        /// separators. Without the @ prefix, each one would have to be doubled.
        /// </summary>
        public const String EASEOFACCESS = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        public const String RPC_SETTINGS = @"SOFTWARE\RemotePC\RPC Settings";
        public const String RPC_USERNAME = "Username";
        public const String RPC_CLIENT_SIGNATURE = "Sig";
        public const String RPC_PASSWORD = "Password";
        public const String RPC_HOSTDESC = "Host Description";
        public const String RPC_APWD = "Access Password";
        public const String RPC_DP = "DynamicExchangeRequired";
        public const String RPC_REMME = "Remember Me";
        public const String RPC_VIEWER_SETTINGS = @"SOFTWARE\RemotePC\RPC Viewer";
        public const String RPC_HID = "HostId";
        public const String RPC_SERVICE_TYPE = "ServiceType";
        public const String RPC_INSTANT_INSESSION = "InstantInSession";
        public const String RPC_HOST_TYPE = "HostType";
        /// <summary>
        /// The OLD_ paths sit under different vendor folders from RPC_SETTINGS and
        /// RPC_VIEWER_SETTINGS. Each path ending in 64 repeats its partner with Wow6432Node
        /// inserted, which is the folder Windows uses for the 32-bit registry view on 64-bit
        /// systems, so one key can be addressed in either view.
        /// </summary>
        public const String OLD_RPC_HOST_SETTINGS = @"SOFTWARE\AldeVia\RemotePC Host";
        public const String OLD_RPC_HOST_SETTINGS64 = @"SOFTWARE\Wow6432Node\AldeVia\RemotePC Host";
        public const String OLD_RPC_HOST_DATA = @"SOFTWARE\SelmeRia\RemotePC\RPC Server settings";
        public const String OLD_RPC_VIEWER_DATA = @"SOFTWARE\SelmeRia\RemotePC\RemotePC Viewer";
        public const String OLD_RPC_VIEWER_SETTINGS = @"SOFTWARE\AldeVia\RemotePC Viewer";
        public const String OLD_RPC_VIEWER_SETTINGS64 = @"SOFTWARE\Wow6432Node\AldeVia\RemotePC Viewer";
        public const String RPC_INSTALL_PATH = "InstallPath";
        /// <summary>
        /// The status codes are five distinct values from 0 to 4, but they are declared out of
        /// numeric order: offline is 0, online 1, in session 2, this one 3 and the signed-in code
        /// 4. Compare by name rather than assuming order.
        /// </summary>
        public const int RPC_IS_OFFLINE_NOTLOGGGEDIN = 3;
        public const int RPC_IS_OFFLINE = 0;
        public const int RPC_IS_ONLINE = 1;
        public const int RPC_IS_INSESSION = 2;
        public const int RPC_IS_SINGEDIN = 4;
        /// <summary>
        /// The file names are bare names with no folder, so any path they are combined with has to
        /// come from elsewhere.
        /// </summary>
        public const String RPC_INI_FILE_NAME = "RPCSettings.ini";
        public const String RPC_JSON_FILE_NAME = "RPCWhiteboard.txt";
        public const String RPC_INI_SEC_GEN = "General Settings";
        public const String RPC_INI_SEC_NW = "Network Settings";
        public const String RPC_INI_SEC_ADV = "Advanced Settings";
        public const String RPC_INI_SEC_PROXY = "Proxy Settings";
        /// <summary>
        /// The local proxy key names are all lowercase and differ from the capitalised
        /// ProxyUsername and ProxyPassword further down. A case-sensitive lookup must use the exact
        /// spelling of the set it targets.
        /// </summary>
        public const String RPC_INI_LOCAL_PROXYTYPE = "proxytype";
        public const String RPC_INI_LOCAL_PROXYIP = "proxyip";
        public const String RPC_INI_LOCAL_PROXYPORT = "proxyport";
        public const String RPC_INI_LOCAL_PROXYUNAME = "username";
        public const String RPC_INI_LOCAL_PROXYPWD = "password";
        public const String RPC_INI_SEC_REGSETTING = "RegSettings";
        public const String RPC_INI_SEC_REGSETTING_INSTANT = "RegSettings Instant";
        public const String RPC_INI_SEC_Desktop_Click = @"DesktopIconClick";
        public const String RPC_INI_SEC_TestProxy = "TestProxy";
        public const String RPC_INI_SEC_PROXYLIST = "ProxyList";
        public const String RPC_INI_SEC_PROXYCOUNT = "ProxyCount";
        /// <summary>
        /// The SET_ entries are short codes mapped to longer key names, for example SET_WP to
        /// "RemoveWallpaper". The string is the stored name; the constant identifier is only the
        /// handle used in code.
        /// </summary>
        public const String RPC_INI_SET_WP = "RemoveWallpaper";
        public const String RPC_INI_SET_DA = "DisableAero";
        public const String RPC_INI_SET_AL = "AutoLock";
        public const String RPC_INI_SET_IA = "Inactivity";
        public const String RPC_INI_SET_FS = "FontSmothing";
        public const String RPC_INI_SET_EL = "EnableLan";
        public const String RPC_INI_SET_LSE = "OnCloseLock";
        public const String RPC_INI_SET_RK = "RememberKey";
        public const String RPC_INI_SET_VHW = "ViewerHW";
        public const String RPC_INI_SET_TBC = "ToolBar";
        public const String RPC_INI_SET_MMM = "MonitorMsg";
        public const String RPC_INI_SET_HHW = "HostHW";
        public const String RPC_INI_SET_USA = "AutoUpdate";
        public const String RPC_INI_SET_LAN_ACT = "Activate";
        public const String RPC_INI_SET_LAN_DEACT = "Deactivate";
        public const String RPC_INI_SET_UDP = "CheckUDP";
        public const String RPC_INI_SET_CV = "CheckVersion";
        /// <summary>
        /// These three are frequency words, not setting names like their neighbours.
        /// </summary>
        public const String RPC_INI_SET_MONTHLY = "Monthly";
        public const String RPC_INI_SET_WEEKLY = "Weekly";
        public const String RPC_INI_SET_NEVER = "Never";
        public const String RPC_INI_SET_EP = "enableProxy";
        public const String RPC_INI_SET_PIP = "IPAddress";
        public const String RPC_INI_SET_PPORT = "ProxyPort";
        public const String RPC_INI_SET_PAUTH = "Authentication";
        public const String RPC_INI_SET_PUN = "ProxyUsername";
        public const String RPC_INI_SET_PPWD = "ProxyPassword";
        public const String RPC_INI_SET_SS = "ServiceStarted";
        public const String RPC_INI_SET_InS = "InSession";
        public const String RPC_INI_SET_TestProxy = "TestingProxy";
        public const String RPC_INI_SET_ProxyName = "Proxy";
        public const String RPC_USER_PLANTYPE = "PlanType";
        public const String RPC_USER_FIRSTNAME = "FirstName";
        /// <summary>
        /// Declared with the lowercase string keyword where the others use String; both name the
        /// same System.String type.
        /// </summary>
        public const string RPC_USER_ACCOUNT_STATUS = "AccountStatus";
        public const String RPC_Host_BESTPROXY = "HostBestProxy";
        public const String RPC_INI_SET_REMEMBER_ME = "RememberMe";
        public const String RPC_INI_SET_REMEMBER_AUTOLOGIN = "RememberAutoLogin";
        public const String RPC_INI_SET_REMOTECURSOR = "CursorIcon";
        public const String RPC_INI_SET_SENDKEYCOMBINATIONSENABLED = "KeyC";
        public const String RPC_Host_BHSDRIVER = "InstallDisplayDriver";
        public const String RPC_Host_PRINTERDRIVER = "IsPrinterInstalled";
        public const String RPC_USER_ECOMFLAG = "ecomflag";
        public const String RPC_INI_SET_AWL = "AWL";
        public const String RPC_INI_SET_SWL = "SaveWinCred";
        public const String RPC_INI_SET_WRITEAWL = "AllowWinAuth";
        public const String RPC_INI_SET_START_RPC_WITHWINDOWS = "StartRPCWithWindows";
        public const String RPC_INI_CODECVIEWERLAUNCH = "CodecViewerLaunch";
        public const String RPC_INI_CODEC_VIEWERLAUNCH_SWITCH = @"CodecViewerLaunchSwitch";
        public const String RPC_USER_FTD = "FreeTrailDays";
        public const String RPC_Host_BESTPROXYCOUNT = "HostBestProxyCount";
        public const String RPC_Host_SECOND_BESTPROXY = "HostSecondBestProxy";
        public const String RPC_Host_SET_PROFILENAME = "ProfileName";
        public const String RPC_INI_SET_RDP = "ConnectViaRDP";
        public const String RPC_INI_OS_VERSION = "OSInfo";
        public const String RPC_INI_SET_RS = "ReceiveSound";
        /// <summary>
        /// A width and height pair held as ints, so they can appear in switch cases, attribute
        /// arguments or other constant expressions.
        /// </summary>
        public const int RPC_ACTUALWIDTH = 822;
        public const int RPC_ACTUALHEIGHT = 582;
        public const String RPC_INI_GET_DATEVALUE = "DateValue";
        public const String RPC_INI_PERSONALKEY = "SetPersonalKey";
        public const String RPC_INI_GET_FTLAUNCHVALUE = "UnattendedFTLaunch";
        public const String RPC_INI_GET_CONNECTVALUE = "ConnectButtonClickTime";

        /// <summary>
        /// Unlike most entries, these are readable labels with spaces and capitals rather than
        /// compact key names.
        /// </summary>
        public const String MyComputersName="My Computers";
        public const String MyComputerName = "My Computer";
        public const String REMOTEPC = "RemotePC";
        public const String REMOTEPCVIEWER = "RPCViewer";
        public const String RecentlyAccessed = "Recently Accessed";

        public const String RPC_PLAN_DESC = "plan_desc";
        public const String RPC_FT_HIDE = "FTAllowed";
        public const String RPC_BHS = "BHS";
        public const String RPC_BRI = "BRI";
        public const String RPC_REBOOT = "RemoteReboot";

        public const String Hide_Tray = "hide_tray";
        public const String RPC_PRINT = "remote_print";


        //AutoSignOn
        public const String RPC_SSO_ADMIN = @"is_admin";
        /// <summary>
        /// The @ prefix here has no effect, because the text contains no backslashes or quotes.
        /// </summary>
        public const String RPC_SSO_FLAG = @"sso_flag";

       
        public const String RPC_ACCOUNT_OPTION = "Account_Option";
        public const String RPC_ACCOUNT_TYPE = "Account_type";
        /// <summary>
        /// Three distinct tags, one each for LAN, TCP and UDP, that share a GO_ prefix.
        /// </summary>
        public const String LAN_CONNECTION = "GO_LAN";
        public const String TCP_CONNECTION = "GO_TCP";
        public const String UDP_CONNECTION = "GO_UDP";
        //Moving computers to new Group
        public const string No_Internet_Move_Message = "No network. Please check your connection.";
        /// <summary>
        /// These messages are fixed English text, with separate singular and plural forms for one
        /// moved computer versus several.
        /// </summary>
        public const string ComputerMoveResponse = "Computers moved successful";
        public const string DisplaySingleComputerMoveMessage = "Computer has been moved";
        public const string DisplayMultiComputerMoveMessage = "Computers have been moved";
    }
    /// <summary>
    /// No member has the value 0, so default(RemotePCPerformanceCommand), or an uninitialised field
    /// of this type, equals none of the named commands. Casting any other int to this enum also
    /// succeeds without an error.
    /// </summary>
    public enum RemotePCPerformanceCommand
    {
        /// <summary>
        /// The codes run consecutively from 1017 to 1025. A new command placed at the end without
        /// an explicit value would take 1026, because an unassigned member follows the previous one
        /// plus one.
        /// </summary>
        ConnectToHost = 1017,
        ExitApp = 1018,
        ConnectToChat = 1019,
        ConnectToFTU = 1020,
        Restart = 1021,
        RestartSafeMode = 1022,
        CancelConnection = 1023,
        SendErrorReport = 1024,
        CancelFTConnection = 1025,

    }
}
