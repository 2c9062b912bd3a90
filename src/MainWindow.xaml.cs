using RemotePCShortcut.Classes;
using System;
using System.Threading;
using System.Windows;

namespace RemotePCShortcut
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            tbMainWindowTitle.Text = ProductInfo.Name;
            tbConnectingMessage.Text = "Connecting to " + App.strHostDescription;
        }

        //Hands the connection to the RemotePC app, which sets EVENT_CLOSE_SHORTCUT when it has taken it
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                IniFile settingsFile = new IniFile(@"RPCSettings.ini");
                settingsFile.Write("CmdParams", App.StrCmdParams, "DesktopIconClick");
                EventWaitHandle closeShortcutEvent = new EventWaitHandle(false, EventResetMode.AutoReset, PredefinedGlobalEvents.GetInstance.EVENT_CLOSE_SHORTCUT);
                Thread closeShortcutThread = new Thread(() =>
                {
                    try
                    {
                        closeShortcutEvent.WaitOne();
                        Dispatcher.Invoke(Close);
                    }
                    catch (Exception ex)
                    {
                        RPCSuiteLog.WriteLogFile("E @ EVENT_CLOSE_SHORTCUT [" + ex.ToString() + "]");
                    }
                });
                closeShortcutThread.IsBackground = true;
                closeShortcutThread.Start();
                SetGlobalEvent(PredefinedGlobalEvents.GetInstance.EVENT_START_SHORTCUT);
            }
            catch (Exception ex)
            {
                RPCSuiteLog.WriteLogFile("E @ MainWindow Window_Loaded [" + ex.ToString() + "]");
            }
        }

        private static void SetGlobalEvent(string strEventName)
        {
            try
            {
                new EventWaitHandle(false, EventResetMode.AutoReset, strEventName).Set();
            }
            catch (Exception ex)
            {
                RPCSuiteLog.WriteLogFile("E @ SetGlobalEvent [" + strEventName + "] [" + ex.ToString() + "]");
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SetGlobalEvent(PredefinedGlobalEvents.GetInstance.EVENT_CANCEL_CONNECTION);
                Close();
            }
            catch (Exception)
            { }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                Environment.Exit(0);
                Application.Current.Shutdown();
            }
            catch (Exception)
            { }
        }
    }
}
