using System.Windows;

namespace Gallery
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            InitializeComponent();
        }

        /// <summary>
        /// The gallery starts loading before the main page shows, which covers it with Loading
        /// until it arrives.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            GalleryContext.Current.Load();
            this.RootVisual = new MainPage();
        }
    }
}
