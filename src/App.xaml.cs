namespace QSFP_DD_Host
{
    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// The monitor thread is created and started before the window is shown, so Monitor can run
        /// before the window appears. An exception during startup is shown, a monitor that was
        /// started is stopped and the program ends.
        /// </summary>
        protected override void OnStartup(System.Windows.StartupEventArgs e)
        {
            MainWindow mainWindow = null;
            try
            {
                mainWindow = new MainWindow();
                mainWindow.MonitorThread = new System.Threading.Thread(() =>
                {
                    // These flags are set on the new thread just before Monitor is entered.
                    mainWindow.threadIsSleep = false;
                    mainWindow.requestSleep = true;
                    mainWindow.Monitor();
                });
                mainWindow.MonitorThread.Start();
                mainWindow.Show();
            }
            catch (System.Exception ex)
            {
                if (mainWindow != null && mainWindow.MonitorThread != null) mainWindow.MonitorThread.Abort();
                System.Windows.MessageBox.Show(ex.Message, "QSFP-DD Host", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                Shutdown();
            }
        }
    }
}
