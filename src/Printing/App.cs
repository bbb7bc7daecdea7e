/*
 * Starts the application by showing a new MainPage as the root visual on startup.
 */
using System.Windows;

namespace Printing
{
    public class App : Application
    {
        public App()
        {
            Startup += Application_Startup;
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            RootVisual = new MainPage();
        }
    }
}
