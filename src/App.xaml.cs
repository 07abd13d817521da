namespace QSFP_DD_Host
{
    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// The monitor thread is created and started before the window is shown, so Monitor can run
        /// before the window appears. Any exception during startup is swallowed.
        /// </summary>
        protected override void OnStartup(System.Windows.StartupEventArgs e)
        {
            try
            {
                MainWindow mainWindow = new MainWindow();
                mainWindow.MulThread = new System.Threading.Thread(() =>
                {
                    // These flags are set on the new thread just before Monitor is entered.
                    mainWindow.threadIsSleep = false;
                    mainWindow.requestSleep = true;
                    mainWindow.Monitor();
                });
                mainWindow.MulThread.Start();
                mainWindow.Show();
            }
            catch
            {
            }
        }
    }
}
