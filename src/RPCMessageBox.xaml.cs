using System;
using System.Windows;

namespace RemotePCShortcut
{
    /// <summary>
    /// Interaction logic for RPCMessageBox.xaml
    /// </summary>
    public partial class RPCMessageBox : Window
    {
        public RPCMessageBox(string strMessage)
        {
            InitializeComponent();
            tbMessageBoxTitle.Text = ProductInfo.Name;
            tbMessage.Text = strMessage;
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception)
            { }
        }
    }
}
