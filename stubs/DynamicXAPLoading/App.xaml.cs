// Stand-in for the dynamic-navigation shell's application: it only shows the main page.
using System.Windows;

namespace DynamicXAPLoading
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }
    }
}
