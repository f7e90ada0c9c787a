using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace MVVMProject
{
    public partial class Home : Page
    {
        /// <summary>
        /// Builds the heading and text panel declared in Home.xaml; named elements stay null until
        /// InitializeComponent runs.
        /// </summary>
        public Home()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
