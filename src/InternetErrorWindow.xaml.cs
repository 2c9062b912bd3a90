/*
 * Modal window shown when startup finds no internet connection. The OK button and the Closed
 * handler end the whole process, while the close button only calls Close, which raises Closed in
 * turn.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace RemotePCShortcut
{
    /// <summary>
    /// Interaction logic for InternetErrorWindow.xaml
    /// </summary>
    public partial class InternetErrorWindow : Window
    {
        public InternetErrorWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DragMove throws when the left button is not down at the moment it runs; the empty catch
        /// lets such a click pass without an error.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.DragMove();
            }
            catch (Exception)
            { }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                Close();
                Environment.Exit(0);
                Application.Current.Shutdown();
            }
            catch (Exception)
            { 
            }
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
                // Environment.Exit ends the process at once, so App's Application_Startup never
                // returns from its ShowDialog call.
                Environment.Exit(0);
                Application.Current.Shutdown();
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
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
